using DeviceDriver.Types;

namespace DeviceDriver.DeviceInteraction
{
   /// <summary>
   /// How many members of a record a transfer takes, out of how many, whether the record goes as a
   /// whole, and the attribute it belongs to.
   /// </summary>
   internal class CTransactionScore
   {
      internal readonly ushort MembersToTransfer;
      internal readonly ushort MembersTotal;
      internal readonly bool WholeRecord;
      internal readonly eAttributeIdx Attribute;

      internal CTransactionScore(ushort membersToTransfer, ushort membersTotal, bool wholeRecord, eAttributeIdx attribute)
      {
         MembersToTransfer = membersToTransfer;
         MembersTotal = membersTotal;
         WholeRecord = wholeRecord;
         Attribute = attribute;
      }
   }

   /// <summary>
   /// A record's transfer: its score and its place in the device.
   /// </summary>
   internal class CTransactionInfo
   {
      internal readonly CTransactionScore Score;
      internal readonly CCommAddress CommAddress;

      internal CTransactionInfo(CTransactionScore score, CCommAddress commAddress)
      {
         Score = score;
         CommAddress = commAddress;
      }

      internal CTransactionInfo RefClone()
      {
         return new CTransactionInfo(Score, CommAddress);
      }
   }
}
