/*
 * A ProgressBar that ORs 20 into the base window style at handle creation.
 */
using System.Windows.Forms;

namespace PW11G
{
	class VerticalProgressBar : ProgressBar
	{
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.Style |= 20;
				return cp;
			}
		}
	}
}
