using System.Collections.Generic;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
   /// <summary>
   /// A compute function of the table, or a device method: run for one attribute on one side.
   /// </summary>
   public delegate void tStartCompute(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

   /// <summary>
   /// The attribute a computation is bound to.
   /// </summary>
   internal class AttributeComputationAttribute
   {
      internal readonly eAttributeIdx attr;

      internal AttributeComputationAttribute(eAttributeIdx attr)
      {
         this.attr = attr;
      }
   }

   /// <summary>
   /// Attributes that show the string id a computation works out: its own attribute first, then
   /// those that take its value (the unit of each parameter that follows a unit relation).
   /// </summary>
   internal class AttrList_StringId
   {
      internal readonly eAttributeIdx[] attrs;

      internal AttrList_StringId(params eAttributeIdx[] attrs)
      {
         this.attrs = attrs;
      }
   }

   /// <summary>
   /// One entry of the computation table: the attribute and the function that computes it.
   /// </summary>
   internal class tAttribute_const
   {
      internal readonly eAttributeIdx attr;
      internal readonly AttributeComputationAttribute computation;
      internal readonly AttrList_StringId stringIds;
      internal tStartCompute StartCompute;

      internal tAttribute_const(eAttributeIdx attr, AttributeComputationAttribute computation, AttrList_StringId stringIds = null)
      {
         this.attr = attr;
         this.computation = computation;
         this.stringIds = stringIds;
      }

      /// <summary>
      /// The table indexed by attribute: each entry at the index of its attribute, every other
      /// index holding an entry without a compute function.
      /// </summary>
      internal static tAttribute_const[] IndexedByAttribute(tAttribute_const[] entries)
      {
         tAttribute_const[] table = new tAttribute_const[(int)eAttributeIdx.lastAttr_plus_one];
         foreach (tAttribute_const entry in entries)
            table[(int)entry.attr] = entry;
         for (int i = 0; i < table.Length; i++)
            if (table[i] == null)
               table[i] = new tAttribute_const((eAttributeIdx)i, null);
         return table;
      }
   }

   /// <summary>
   /// What the device methods use of the attribute computation.
   /// </summary>
   internal interface IAttributeComputationDirect_ForDDMethods
   {
      DeviceInteraction.CDeviceInteraction DeviceInteraction { get; }
      CSDKModule SDKModule { get; }
      IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx);
      IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags);
   }
}
