namespace DeviceDriver.Types
{
   /// <summary>
   /// Where a parameter lives in the device: its block, its index relative to the block's start
   /// and its subindex (0 for a whole object, the member number for a record member).
   /// </summary>
   internal class CCommAddress
   {
      internal readonly string Block;
      internal readonly ushort RelativeIndex;
      internal readonly ushort SubIndex;

      internal CCommAddress(string block, ushort relativeIndex, ushort subIndex)
      {
         Block = block;
         RelativeIndex = relativeIndex;
         SubIndex = subIndex;
      }
   }
}
