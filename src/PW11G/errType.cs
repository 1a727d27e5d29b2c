namespace PW11G
{
	/// <summary>
	/// Numbering starts at 1, so 0 is no code. The rest count up (ErrChNum is 11), and inserting a
	/// member shifts every later value.
	/// </summary>
	enum errType
	{
		ErrCodeSyssta = 1, //!< システムステータス不正
		ErrCodeOsRes,      //!< OSリソース取得失敗
		ErrCodeOsExec,     //!< OSを使用した操作失敗
		ErrCodeSysData,    //!< 制御データ不整合
		ErrCodeSaveData,   //!< フラッシュ操作失敗
		ErrCodeLogData,    //!< ログ情報不整合
		ErrCodeUCom,       //!< 内部シーケンスINチュート
		ErrCode1stSession, //!< 1stセッション以外からの起動
		ErrInterferenceWave,//!< 干渉波検出(チャネル制御)
		ErrPll,            //!< PLLロック(チャネル制御)
		ErrChNum,          //!< 無効なCH番号(チャネル制御)
	}
}
