namespace PrilaRio.dnaFusion.Common.DataTypes
{
   /// <summary>
   /// Kind of a card type (DNACardType.SystemType): 0 for the card types built into dnaFusion, Custom for the ones
   /// the site defines.
   /// </summary>
   public enum SystemCardType
   {
      Custom = 1
   }
}
