namespace PW11G
{
   internal static class RCR_STD15
   {
      //STD15 Frequency Matrix - fixed frequencies: 2022/03/03
      public readonly static string[,] FreqMatrix = new string [16, 7]{ 
                                                                         {"ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   "}, //0
                                                                         {"ERROR!!   ", "806.125MHz", "806.375MHz", "807.125MHz", "807.750MHz", "809.000MHz", "809.500MHz"}, //1
                                                                         {"ERROR!!   ", "806.250MHz", "806.500MHz", "807.000MHz", "807.875MHz", "808.500MHz", "808.875MHz"}, //2
                                                                         {"ERROR!!   ", "806.625MHz", "806.875MHz", "807.375MHz", "808.250MHz", "808.625MHz", "809.250MHz"}, //3
                                                                         {"ERROR!!   ", "806.750MHz", "807.500MHz", "808.000MHz", "809.125MHz", "809.375MHz", "809.750MHz"}, //4
                                                                         {"ERROR!!   ", "807.625MHz", "808.125MHz", "808.375MHz", "808.750MHz", "809.625MHz", "ERROR!!   "}, //5
                                                                         {"ERROR!!   ", "807.250MHz", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   "}, //6
                                                                         {"ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   "}, //7
                                                                         {"ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   "}, //8
                                                                         {"ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   ", "ERROR!!   "}, //9
                                                                         {"ERROR!!   ", "806.750MHz", "807.500MHz", "808.250MHz", "809.000MHz", "809.750MHz", "ERROR!!   "}, //10
                                                                         {"ERROR!!   ", "806.375MHz", "807.125MHz", "807.875MHz", "808.625MHz", "809.375MHz", "ERROR!!   "}, //11
                                                                         {"ERROR!!   ", "806.625MHz", "807.375MHz", "808.125MHz", "808.875MHz", "809.625MHz", "ERROR!!   "}, //12
                                                                         {"ERROR!!   ", "806.250MHz", "807.000MHz", "807.750MHz", "808.500MHz", "809.250MHz", "ERROR!!   "}, //13
                                                                         {"ERROR!!   ", "806.500MHz", "807.250MHz", "808.000MHz", "808.750MHz", "809.500MHz", "ERROR!!   "}, //14
                                                                         {"ERROR!!   ", "806.125MHz", "806.875MHz", "807.625MHz", "808.375MHz", "809.125MHz", "ERROR!!   "}  //15
                                                                       };
      //MaxChannel array
      public readonly static int[] MaxChannel = new int[] { 0, 6, 6, 6, 6, 5, 1, 0, 0, 0, 5, 5, 5, 5, 5, 5 }; 
   }
}
