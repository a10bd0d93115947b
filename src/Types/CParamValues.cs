/*
 * Converts parameter values between the device's fixed-width big-endian bytes and typed values.
 * For the scalar types, ValueSize picks the width from the concrete class. GetValueBytes packs the
 * value into a ulong and writes it out most significant byte first; SetValueBytes reads the bytes
 * back, sign-extends the signed types and stores the result through SetValueAnyType. Strings and
 * date or time values instead keep a byte array of fixed length. Both kinds advance a shared
 * offset, so a caller can read several values one after another from one buffer.
 */
using System;
using System.Globalization;
using System.Text;
using Types;

namespace DeviceDriver.Types
{
   /// <summary>
   /// Value of a parameter: its bytes as the device holds them, big-endian, and its value as text
   /// or as a number.
   /// </summary>
   public interface IParamValue : IAttributeValueBase
   {
      byte[] GetValueBytes();
      /// <summary>Takes the value from bytes at offset and moves offset past them.</summary>
      void SetValueBytes(byte[] bytes, ref int offset);
      string GetValueString();
      /// <summary>
      /// Byte-backed values have no numeric form and return null here.
      /// </summary>
      ValueType GetValueAnyType();
   }

   /// <summary>
   /// The scalar values as parameter values: width, bytes and a value of any numeric type or its
   /// text.
   /// </summary>
   public abstract partial class CAttrValueSingleValueBase : IParamValue
   {
      /// <summary>
      /// Width in device bytes. Any class not listed, such as the four-byte integers and Real4,
      /// takes 4.
      /// </summary>
      internal int ValueSize
      {
         get
         {
            switch (this)
            {
               case CAttrValueUnsignedInteger1 _: case CAttrValueSignedInteger1 _: case CAttrValueBoolean _: return 1;
               case CAttrValueUnsignedInteger2 _: case CAttrValueSignedInteger2 _: return 2;
               case CAttrValueUnsignedInteger3 _: case CAttrValueSignedInteger3 _: return 3;
               case CAttrValueReal8 _: return 8;
               default: return 4;
            }
         }
      }

      public byte[] GetValueBytes()
      {
         int size = ValueSize;
         ulong raw;
         // Float bits are reinterpreted, not converted, so the IEEE pattern is what gets sent. The
         // uint cast keeps the upper 32 bits of raw zero.
         if (this is CAttrValueReal4)
            raw = (uint)BitConverter.ToInt32(BitConverter.GetBytes(((CAttrValueReal4)this).value), 0);
         else if (this is CAttrValueReal8)
            raw = (ulong)BitConverter.DoubleToInt64Bits(((CAttrValueReal8)this).value);
         else
            raw = unchecked((ulong)Convert.ToInt64(GetValueAnyType()));
         byte[] bytes = new byte[size];
         // Each step stores the lowest byte at the current last free index, then shifts it away:
         // Unsigned3 0x012345 gives 01 23 45.
         for (int i = size - 1; i >= 0; i--, raw >>= 8)
            bytes[i] = (byte)raw;
         return bytes;
      }

      public void SetValueBytes(byte[] bytes, ref int offset)
      {
         int size = ValueSize;
         ulong raw = 0;
         // Reads size bytes big-endian from offset. If fewer remain, the array access throws
         // before offset moves.
         for (int i = 0; i < size; i++)
            raw = (raw << 8) | bytes[offset + i];
         // The offset moves before the conversion below, so the caller's offset is already
         // advanced if that conversion throws.
         offset += size;
         if (this is CAttrValueReal4)
            ((CAttrValueReal4)this).value = BitConverter.ToSingle(BitConverter.GetBytes((uint)raw), 0);
         else if (this is CAttrValueReal8)
            ((CAttrValueReal8)this).value = BitConverter.Int64BitsToDouble((long)raw);
         else if (this is CAttrValueSignedInteger1 || this is CAttrValueSignedInteger2 || this is CAttrValueSignedInteger3 || this is CAttrValueSignedInteger4)
            SetValueAnyType((long)(raw << (64 - 8 * size)) >> (64 - 8 * size));
         else
            SetValueAnyType(raw);
      }

      /// <summary>
      /// Sets the value from a number of any type or from its text.
      /// </summary>
      internal void SetValueAnyType(object value)
      {
         // With invariant culture, text such as "1.5" parses the same on every machine. Text that
         // does not parse, or a number outside the field's range, makes Convert throw.
         IFormatProvider ic = CultureInfo.InvariantCulture;
         switch (this)
         {
            case CAttrValueUnsignedInteger1 v: v.value = Convert.ToByte(value, ic); break;
            case CAttrValueUnsignedInteger2 v: v.value = Convert.ToUInt16(value, ic); break;
            case CAttrValueUnsignedInteger3 v: v.value = Convert.ToUInt32(value, ic); break;
            case CAttrValueUnsignedInteger4 v: v.value = Convert.ToUInt32(value, ic); break;
            case CAttrValueSignedInteger1 v: v.value = Convert.ToSByte(value, ic); break;
            case CAttrValueSignedInteger2 v: v.value = Convert.ToInt16(value, ic); break;
            case CAttrValueSignedInteger3 v: v.value = Convert.ToInt32(value, ic); break;
            case CAttrValueSignedInteger4 v: v.value = Convert.ToInt32(value, ic); break;
            case CAttrValueReal4 v: v.value = Convert.ToSingle(value, ic); break;
            case CAttrValueReal8 v: v.value = Convert.ToDouble(value, ic); break;
            case CAttrValueBoolean v: v.value = Convert.ToBoolean(value, ic); break;
            default: CDeviceDriver.Fail("not a parameter value: " + ((object)this).GetType(), log); break;
         }
      }
   }

   public class CAttrValueSignedInteger1 : CAttrValueSingleValueBase
   {
      internal sbyte value;
      internal CAttrValueSignedInteger1(sbyte newValue) { value = newValue; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   public class CAttrValueSignedInteger2 : CAttrValueSingleValueBase
   {
      internal short value;
      internal CAttrValueSignedInteger2(short newValue) { value = newValue; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   /// <summary>
   /// Three bytes in the device, held in an int.
   /// </summary>
   public class CAttrValueSignedInteger3 : CAttrValueSingleValueBase
   {
      /// <summary>
      /// Only the low three bytes reach the device. 8388608 (0x800000) is written as 80 00 00 and
      /// reads back as -8388608.
      /// </summary>
      internal int value;
      internal CAttrValueSignedInteger3(int newValue) { value = newValue; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   public class CAttrValueSignedInteger4 : CAttrValueSingleValueBase
   {
      internal int value;
      internal CAttrValueSignedInteger4(int newValue) { value = newValue; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   public class CAttrValueReal4 : CAttrValueSingleValueBase
   {
      internal float value;
      internal CAttrValueReal4(float newValue) { value = newValue; }
      public float GetValue() { return value; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   public class CAttrValueReal8 : CAttrValueSingleValueBase
   {
      internal double value;
      internal CAttrValueReal8(double newValue) { value = newValue; }
      public double GetValue() { return value; }
      public override ValueType GetValueAnyType() { return value; }
      public override string GetValueString() { return value.ToString(CultureInfo.InvariantCulture); }
   }

   /// <summary>
   /// A value of fixed length held as its bytes: strings and the date and time types.
   /// </summary>
   public abstract class CParamValueBytes : CAttributeValueBase, IParamValue
   {
      /// <summary>
      /// Length is fixed by the constructor and is the value's width in device bytes.
      /// </summary>
      protected byte[] m_bytes;

      protected CParamValueBytes(int size)
      {
         m_bytes = new byte[size];
      }

      /// <summary>
      /// Gives this object an array of its own, so it and the object it was copied from no longer
      /// share one buffer.
      /// </summary>
      protected override void RefClone()
      {
         m_bytes = (byte[])m_bytes.Clone();
         base.RefClone();
      }

      public byte[] GetValueBytes()
      {
         // A copy is returned, so callers cannot change the stored bytes.
         return (byte[])m_bytes.Clone();
      }

      public void SetValueBytes(byte[] bytes, ref int offset)
      {
         // Copies at most the array's length and at most what remains after offset. The array is
         // cleared first, so a short buffer leaves zeros at the end. A 7-byte date with 4 bytes
         // left takes 4, keeps 3 zeros and advances offset by 4.
         int size = Math.Min(m_bytes.Length, bytes.Length - offset);
         Array.Clear(m_bytes, 0, m_bytes.Length);
         Array.Copy(bytes, offset, m_bytes, 0, size);
         offset += size;
      }

      public virtual string GetValueString()
      {
         // Shown as dash-separated hex pairs, for example "01-02-0A".
         return BitConverter.ToString(m_bytes);
      }

      public ValueType GetValueAnyType()
      {
         return null;
      }
   }

   /// <summary>
   /// A visible string of fixed length, padded with blanks.
   /// </summary>
   public class CParamValueString : CParamValueBytes, IParamValueString
   {
      internal CParamValueString(int size, string value) : base(size)
      {
         AssignString(value);
      }

      /// <summary>Takes the string, cut or padded with blanks to the length.</summary>
      public void AssignString(string value)
      {
         // Blanks fill the whole array first, so a shorter string ends up blank-padded.
         for (int i = 0; i < m_bytes.Length; i++)
            m_bytes[i] = (byte)' ';
         // Code page 1252 uses one byte per character, so taking at most Length characters fills
         // at most Length bytes. With length 5, "AB" gives 41 42 20 20 20, and longer text is cut.
         Encoding.GetEncoding(1252).GetBytes(value, 0, Math.Min(value.Length, m_bytes.Length), m_bytes, 0);
      }

      public string GetValue()
      {
         // Trailing blanks and NULs are both removed, which covers the padding and the zero tail
         // that SetValueBytes can leave. Blanks that were part of the value are lost as well.
         return Encoding.GetEncoding(1252).GetString(m_bytes).TrimEnd(' ', '\0');
      }

      public override string GetValueString()
      {
         return GetValue();
      }
   }

   /// <summary>
   /// The date and time types are raw byte fields of 7, 7, 6, 6 and 8 bytes, shown as hex by
   /// GetValueString.
   /// </summary>
   public class CParamValueDate : CParamValueBytes { internal CParamValueDate() : base(7) { } }
   public class CParamValueDateTime : CParamValueBytes { internal CParamValueDateTime() : base(7) { } }
   public class CParamValueDuration : CParamValueBytes { internal CParamValueDuration() : base(6) { } }
   public class CParamValueTime : CParamValueBytes { internal CParamValueTime() : base(6) { } }
   public class CParamValueTimeValue : CParamValueBytes { internal CParamValueTimeValue() : base(8) { } }
}
