using System;

namespace Types
{
   /// <summary>
   /// Side of a value: the driver's own data set (offline) or the connected device (online).
   /// </summary>
   public enum eOnOfflineIdx
   {
      DEVICE_OFFLINE = 0,
      DEVICE_ONLINE = 1
   }

   /// <summary>
   /// State of one attribute on one side.
   /// </summary>
   [Flags]
   public enum tAttributeFlags
   {
      /// <summary>The attribute holds no value of its type (yet).</summary>
      AttrTypeInvalid = 0x01,
      /// <summary>Set while a computation of the attribute is pending; a compute function clears it
      /// when it has computed.</summary>
      AttrFlag_ComputePending = 0x04,
      /// <summary>The value may be used.</summary>
      AttrValueValid = 0x10
   }

   /// <summary>
   /// State of a parameter's device value: a read or write in process, finished or failed.
   /// </summary>
   [Flags]
   public enum tParamFlags
   {
      DEVICEVALUE_INPROCESS = 0x01,
      DEVICEVALUE_READ_FINISHED = 0x02,
      DEVICEVALUE_FINISHED = 0x04,
      DEVICEVALUE_ERROR = 0x08
   }

   [Flags]
   public enum tListItemFlags
   {
      IS_PRESENT = 0x01,
      IS_UNCONDITIONED = 0x02,
      IS_HIDDEN = 0x04,
      IS_EDITABLE = 0x08,
      IS_VARIABLE = 0x10,
      /// <summary>Item shown by the computation of its list (menu items).</summary>
      ListValueFlg_Dynamic = 0x20
   }

   public enum tParamType
   {
      Unsigned1, Unsigned2, Unsigned3, Unsigned4,
      Integer1, Integer2, Integer3, Integer4,
      Enum1, Enum2, Enum3, Enum4,
      BitEnum1, BitEnum2, BitEnum3, BitEnum4,
      Float, Double, VisibleString
   }

   /// <summary>
   /// Access of a variable; READWRITE is also the offset of its value attribute.
   /// </summary>
   public enum eAccessType
   {
      READ = 0,
      READWRITE = 1
   }

   public enum eBlockType { }

   public enum eVarMetClass { }

   public enum eTLOKind
   {
      Block = 1, Menu, Method, Record, Variable, Relation
   }

   public enum eMethodExecStatus
   {
      SUCCEEDED,
      FAILED
   }

   public delegate void tMethodExecCallBack(eMethodExecStatus status);

   public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status);

   public interface IAttributeValueBase
   {
      object Clone();
   }

   public interface IAttrValueSingleValueBase : IAttributeValueBase
   {
      ValueType GetValueAnyType();
      string GetValueString();
   }

   public interface IAttrValueListValueBase : IAttributeValueBase { }
   public interface IAttrValueReferenceList : IAttrValueListValueBase { }
   public interface IAttrValueAccessType : IAttrValueSingleValueBase { }
   public interface IAttrValueBlockType : IAttrValueSingleValueBase { }
   public interface IAttrValueBoolean : IAttrValueSingleValueBase { }
   public interface IAttrValueClass : IAttrValueSingleValueBase { }
   public interface IAttrValueUnsignedInteger1 : IAttrValueSingleValueBase { byte GetValue(); }
   public interface IAttrValueUnsignedInteger2 : IAttrValueSingleValueBase { }
   public interface IAttrValueUnsignedInteger3 : IAttrValueSingleValueBase { }
   public interface IAttrValueUnsignedInteger4 : IAttrValueSingleValueBase { }
   public interface IAttrValueBitEnum1 : IAttrValueUnsignedInteger1 { }
   public interface IAttrValueBitEnum2 : IAttrValueUnsignedInteger2 { }
   public interface IAttrValueBitEnum3 : IAttrValueUnsignedInteger3 { }
   public interface IAttrValueBitEnum4 : IAttrValueUnsignedInteger4 { }
   public interface IAttrValueEnum1 : IAttrValueUnsignedInteger1 { }
   public interface IAttrValueEnum2 : IAttrValueUnsignedInteger2 { }
   public interface IAttrValueEnum3 : IAttrValueUnsignedInteger3 { }
   public interface IAttrValueEnum4 : IAttrValueUnsignedInteger4 { }

   public interface IParamValueString
   {
      string GetValue();
   }
}

namespace DeviceDriverAccess
{
   /// <summary>
   /// The driver as the frame application sees it; only passed through list-flag queries.
   /// </summary>
   public interface IDeviceDriver { }
}
