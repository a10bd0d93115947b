using System;
using System.Text.RegularExpressions;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
   public partial class CAttributeComputation
   {
      /// <summary>
      /// An enumeration of a variable (the attribute at offset eAttributeBaseIdx.EnumerationList of
      /// its object): per item its value and the id of its text.
      /// </summary>
      private struct tEnumeration_const
      {
         /// <summary>Without text ids, each item's value is its text id (the unit codes).</summary>
         internal tEnumeration_const(short tlo_id, uint[] values, ushort[] textIds = null)
         {
            this.tlo_id = tlo_id;
            this.values = values;
            this.textIds = textIds ?? Array.ConvertAll(values, v => (ushort)v);
         }
         internal readonly short tlo_id;
         internal readonly uint[] values;
         internal readonly ushort[] textIds;
      }

      private static readonly uint[] s_ScaleUnits = { 1342, 1010, 1012, 1013, 1018, 1019, 1097, 1100, 1107 };
      private static readonly uint[] s_TemperatureUnits = { 1001, 1002, 1000 };
      private static readonly uint[] s_DistanceUnits = { 1013, 1019 };
      private static readonly uint[] s_IdentCheckResults = { 1, 2, 3, 4, 5, 6 };

      /// <summary>
      /// The units lists hold the unit codes, whose texts are the unit symbols; the ident check
      /// results have texts of their own.
      /// </summary>
      private static readonly tEnumeration_const[] allEnumerations_const =
      {
         new tEnumeration_const(298, s_ScaleUnits),
         new tEnumeration_const(302, s_ScaleUnits),
         new tEnumeration_const(391, s_ScaleUnits),
         new tEnumeration_const(395, s_ScaleUnits),
         new tEnumeration_const(494, s_ScaleUnits),
         new tEnumeration_const(570, s_TemperatureUnits),
         new tEnumeration_const(515, s_DistanceUnits),
         new tEnumeration_const(727, s_IdentCheckResults, new ushort[] { 1, 2, 3, 4, 5, 6 }),
      };

      static void RegisterTexts()
      {
         lock (CAttrValueStringId.Texts)
         {
            foreach (CUnitConversion.tUnit_const unit in CUnitConversion.allUnits_const)
               CAttrValueStringId.Texts[unit.code] = unit.symbol;
            string[] identTexts = { "Ident check passed", "Manufacturer ID mismatch", "Device type mismatch", "Device revision mismatch", "Ident check failed", "Ident check aborted by the user" };
            for (int i = 0; i < identTexts.Length; i++)
               CAttrValueStringId.Texts[(ushort)(i + 1)] = identTexts[i];
         }
      }

      /// <summary>
      /// The value an attribute starts with, of the type its computation works on; null for an
      /// attribute that holds no value until it is computed (refresh relations).
      /// </summary>
      private IAttributeValueBase CreateInitialValue(eAttributeIdx attr)
      {
         foreach (tEnumeration_const e in allEnumerations_const)
            if (attr == CAttributeIdTable.GetTLOAttributeId(e.tlo_id, (int)eAttributeBaseIdx.EnumerationList))
               return CreateEnumeration(e);
         string name = Enum.GetName(typeof(eAttributeIdx), attr);
         if (name == null)
            return null;
         if (name.EndsWith("_cil_validity_attr"))
            return new CAttrValueBoolean(true);
         if (name.EndsWith("_cil_handling_attr"))
            return new CAttrValueHandling(eHandling.HANDLING_READ_WRITE);
         if (name.EndsWith("_cil_unit_relation_attr") || name.EndsWith("___PARAM_VIEW_UNIT_ID"))
            return new CAttrValueStringId(0);
         if (name.EndsWith("_cil_menu_items_attr"))
            return new CAttrValueListValueBase { myFlags = new tListItemFlags[ListLength(typeof(eMenuItemListIdx), name)] };
         if (name.EndsWith("_actions_attr") && Enum.IsDefined(typeof(CAttrValueActions.eActionsFirstIdx), name))
            return new CAttrValueActions((CAttrValueActions.eActionsFirstIdx)Enum.Parse(typeof(CAttrValueActions.eActionsFirstIdx), name),
               (ushort)ListLength(typeof(CAttrValueActions.eActionsFirstIdx), name));
         if (name.EndsWith("_cil_members_attr") && Enum.IsDefined(typeof(CAttrValueMembers.eMembersFirstIdx), name))
         {
            Match m = Regex.Match(name, @"^attrIdx_(.*?)_(PARAM|CHAR)(\d+)_");
            CCommAddress address = m.Success ? new CCommAddress(m.Groups[1].Value, ushort.Parse(m.Groups[3].Value), 0) : null;
            return new CAttrValueMembers((CAttrValueMembers.eMembersFirstIdx)Enum.Parse(typeof(CAttrValueMembers.eMembersFirstIdx), name),
               (ushort)ListLength(typeof(CAttrValueMembers.eMembersFirstIdx), name), address, attr);
         }
         return null;
      }

      /// <summary>
      /// The length of a list whose start is the member of that name: up to the next start.
      /// </summary>
      private static int ListLength(Type startsEnum, string name)
      {
         int start = (int)Enum.Parse(startsEnum, name);
         int next = int.MaxValue;
         foreach (int v in Enum.GetValues(startsEnum))
            if (v > start && v < next)
               next = v;
         return next - start;
      }

      /// <summary>
      /// The enumeration with, for each item, a new attribute on both sides holding its text id.
      /// </summary>
      private IAttributeValueBase CreateEnumeration(tEnumeration_const e)
      {
         ushort[] labels = new ushort[e.values.Length];
         for (int i = 0; i < labels.Length; i++)
         {
            eAttributeIdx label = (eAttributeIdx)m_NextLabelAttr++;
            labels[i] = (ushort)label;
            m_Values[(int)eOnOfflineIdx.DEVICE_OFFLINE][label] = new CAttrValueStringId(e.textIds[i]);
            m_Values[(int)eOnOfflineIdx.DEVICE_ONLINE][label] = new CAttrValueStringId(e.textIds[i]);
         }
         return new CAttrValueEnumList(e.values, labels);
      }
   }
}
