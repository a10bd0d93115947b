using System;
using System.Collections.Generic;
using Types;

namespace DeviceDriver.Types
{
   /// <summary>
   /// The id of a text: a unit code or the text of an enumeration item.
   /// </summary>
   public class CAttrValueStringId : CAttributeValueBase
   {
      /// <summary>The texts by id.</summary>
      internal static readonly Dictionary<ushort, string> Texts = new Dictionary<ushort, string>();

      internal ushort value;

      internal CAttrValueStringId(ushort newValue)
      {
         value = newValue;
      }

      public string GetValue()
      {
         string text;
         lock (Texts) return Texts.TryGetValue(value, out text) ? text : value.ToString();
      }
   }

   /// <summary>
   /// The enumeration of a variable: per item its value and, as label, the index of the attribute
   /// that holds the item's text id.
   /// </summary>
   public class CAttrValueEnumList : CAttrValueListValueBase
   {
      private readonly uint[] m_Values;
      private readonly ushort[] m_Labels;

      internal CAttrValueEnumList(uint[] values, ushort[] labels)
      {
         m_Values = values;
         m_Labels = labels;
         myFlags = new tListItemFlags[values.Length];
      }

      /// <summary>The number of the item with this value, or -1.</summary>
      public int GetItem_ItemNo(uint value)
      {
         return Array.IndexOf(m_Values, value);
      }

      public ushort GetItem_Label(ushort ItemNo)
      {
         return m_Labels[ItemNo];
      }
   }

   /// <summary>
   /// Whether a parameter may be written: the result of its handling rule.
   /// </summary>
   public enum eHandling
   {
      HANDLING_READ_ONLY = 1,
      HANDLING_READ_WRITE_DOWNLOAD_RECOMMENDED = 2,
      HANDLING_READ_WRITE = 3
   }

   public class CAttrValueHandling : CAttributeValueBase
   {
      internal eHandling value;

      internal CAttrValueHandling(eHandling newValue)
      {
         value = newValue;
      }
   }
}
