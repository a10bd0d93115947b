using Types;

namespace DeviceDriver.Types
{
   public partial class CAttrValueListValueBase
   {
      /// <summary>Sets the flag on the items from ItemFrom to ItemTo, both included.</summary>
      internal void SetItem_Flags(int ItemFrom, int ItemTo, tListItemFlags flag)
      {
         for (int i = ItemFrom; i <= ItemTo; i++)
            myFlags[i] |= flag;
      }

      /// <summary>Clears the flag on every item.</summary>
      internal void ResetItem_Flags(tListItemFlags flag)
      {
         for (int i = 0; i < myFlags.Length; i++)
            myFlags[i] &= ~flag;
      }
   }
}
