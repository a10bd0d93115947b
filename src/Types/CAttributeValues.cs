/*
 * Defines the typed attribute values the device driver hands out through interfaces. It has a
 * cloneable base, single-value wrappers (access type, block type, boolean, class, 1- to 4-byte
 * unsigned integers with Enum and BitEnum variants) and list values that keep per-item flags.
 * Single-value classes declare a virtual GetType that subclasses override to return their
 * interface type, and report their parameter kind through GetBaseType. The action list maps item
 * numbers onto a shared static table of action names and TLO ids by adding a fixed starting
 * offset. Copies are made by Clone, which does a memberwise copy and then runs the RefClone chain
 * so list classes stop sharing their flags array.
 */
using System; 
using Types;

namespace DeviceDriver.Types
{
    #region CAttributeValueBase
   
   /// <summary>
   /// Root of every attribute value; the protected constructor allows creation only through
   /// subclasses.
   /// </summary>
   public class CAttributeValueBase : IAttributeValueBase, ICloneable
   {
      /// <summary>
      /// One static logger, named after this base class, is shared by every subclass and handed to
      /// CDeviceDriver.Fail.
      /// </summary>
      protected static readonly log4net.ILog log = 
         log4net.LogManager.GetLogger(typeof(CAttributeValueBase) );

      protected CAttributeValueBase()
      {
      }

      /// <summary>
      /// MemberwiseClone copies each field, so arrays are at first shared by both objects. RefClone
      /// then runs on this original instance; in the list classes it replaces the original's array
      /// with a copy and leaves the clone holding the earlier one. Either way the two objects end
      /// up with separate arrays.
      /// </summary>
      public virtual Object Clone()
      {
          Object objNew = base.MemberwiseClone();
         RefClone();
         return objNew;
      }

      /// <summary>
      /// Hook for replacing shared reference fields after a memberwise copy. It is empty because
      /// this class has no such fields, and overrides call base.RefClone so every level of the
      /// chain runs.
      /// </summary>
      protected virtual void RefClone()
      {
      }

      /// <summary>
      /// Returns a fixed 8 for every instance; the method is not virtual, so subclasses cannot
      /// change the result.
      /// </summary>
      internal int getSizeNetto()
      {
         int size = 8;

          return size;
      }
   }
   #endregion

   public abstract partial class CAttrValueSingleValueBase : CAttributeValueBase, IAttrValueSingleValueBase
   {
      /// <summary>
      /// Gives the held value boxed as System.ValueType, so callers can read any subclass's value
      /// without knowing its concrete type.
      /// </summary>
      public abstract System.ValueType GetValueAnyType();
      /// <summary>
      /// Text form of the held value. Subclasses here use the value's own ToString, so enums give
      /// their member name when defined and numbers give decimal digits.
      /// </summary>
      public abstract String GetValueString();
      /// <summary>
      /// Passes through to the base so the RefClone chain reaches CAttributeValueBase; the same
      /// one-line override repeats in each subclass below.
      /// </summary>
      protected override void RefClone()
      {
          base.RefClone();
      }
      public short GetEnumerators()
      {
         CDeviceDriver.Fail("not implemented", log);
         return 0;
      }
      public virtual int GetByteSize()
      {
         CDeviceDriver.Fail("not implemented", log);
         return 0;
      }
      public short GetRanges()
      {
         CDeviceDriver.Fail("not implemented", log);
         return 0;
      }

      /// <summary>
      /// Has the same signature as Object.GetType, so it hides it rather than overriding it. Calls
      /// through a reference of this class or a subclass dispatch to the overrides below and get an
      /// interface type; calls through an object reference still return the runtime class.
      /// </summary>
      public virtual System.Type GetType()
      {
         CDeviceDriver.Fail("not implemented", log);
         return base.GetType();
      }

      public virtual tParamType GetBaseType()
      {
         CDeviceDriver.Fail("not implemented", log);
         return 0;
      }
   }

   public class CAttrValueAccessType : CAttrValueSingleValueBase, IAttrValueAccessType
   {
      /// <summary>
      /// Internal, so besides the typed constructor, code in this assembly can assign it directly.
      /// </summary>
      internal eAccessType value;
      protected override void RefClone()
      {
          base.RefClone();
      }
      /// <summary>
      /// Private so that outside code can only create instances through the constructor that takes
      /// an access type.
      /// </summary>
      private CAttrValueAccessType()
      {
      }
      internal CAttrValueAccessType(eAccessType newvalue)
      {
         value = newvalue;
      }
      public eAccessType GetValue()
      {
         return value;
      }
      public override System.ValueType GetValueAnyType()
      {
         // Casting the enum to System.ValueType boxes it, and the boxed object keeps the enum type
         // rather than its underlying integer type.
         return (System.ValueType) value;
      }
      public override String GetValueString()
      {
         return value.ToString();
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueAccessType);
      }
   }

   /// <summary>
   /// Pairs an action name with its TLO id and forms one entry of the static action table in
   /// CAttrValueActions.
   /// </summary>
   internal struct tActionItem_const
   {
      internal tActionItem_const(String name, short tlo_id)
      {
          this.name = name;
         this.tlo_id = tlo_id;
      }
      internal String name;
      internal short tlo_id;
   }

   public partial class CAttrValueListValueBase : CAttributeValueBase, IAttrValueListValueBase
   {
      /// <summary>
      /// One flag set per list item; the array length is the item count. A subclass must assign it
      /// before RefClone, GetItemCount, GetItem_Flags or ToString run, since each of them
      /// dereferences it.
      /// </summary>
      internal tListItemFlags[] myFlags;

      protected override void RefClone()
      {
          // Replaces this object's array with a shallow copy, so after Clone the original and the
          // copy no longer share one array.
          myFlags = (tListItemFlags[]) (myFlags.Clone());
         base.RefClone();
      }
      public UInt16 GetItemCount()
      {
          // The count is Length cast to UInt16. CAttrValueActions sizes its array from a UInt16
          // parameter, so its counts always fit.
          return (UInt16) myFlags.Length;
      }
      public tListItemFlags GetItem_Flags(UInt16 ItemNo, DeviceDriverAccess.IDeviceDriver me,eOnOfflineIdx Status)
      {
          // The result comes from myFlags alone. An ItemNo at or beyond GetItemCount throws
          // IndexOutOfRangeException.
          return myFlags[ItemNo];
      }

      public override String ToString()
      {
         // Starts from Object.ToString, the full type name, and appends one line per item naming
         // its set flags. For example, item 0 with IS_PRESENT and IS_EDITABLE gives "0: present,
         // editable, " plus a newline, and an item with none of these flags gives just "0: ".
         String ret = base.ToString() + "\n";
         for (int i = 0; i < myFlags.Length; i++)
         {
            ret += i.ToString() + ": " + 
                  (((tListItemFlags.IS_PRESENT & myFlags[i]) != 0)? "present, " : "") +
                  (((tListItemFlags.IS_UNCONDITIONED & myFlags[i]) != 0)? "unconditioned," : "") +
                  (((tListItemFlags.IS_HIDDEN & myFlags[i]) != 0)? "hidden, " : "") +
                  (((tListItemFlags.IS_EDITABLE & myFlags[i]) != 0) ? "editable, " : "") +
                  (((tListItemFlags.IS_VARIABLE & myFlags[i]) != 0) ? "is a Variable, " : "") + 
                  "\n";
         };
         return ret;
      }
   }
   /// <summary>
   /// Subclasses supply the TLO id and name for each item number, and GetItemAttribute_Kind derives
   /// the kind from that id.
   /// </summary>
   public abstract class CAttrValueReferenceList : CAttrValueListValueBase, IAttrValueReferenceList
   {
      public abstract Int16 GetItemAttribute_TLOId(UInt16 ItemNo);
      public abstract String GetItemAttribute_Name(UInt16 ItemNo);
      public eTLOKind GetItemAttribute_Kind(UInt16 ItemNo)
      {
          Int16 TLO_id = GetItemAttribute_TLOId(ItemNo);
         eTLOKind ret = 0;
         // An id of 0 skips the table lookup and returns the enum's zero value; any other id goes
         // to CAttributeIdTable.GetTLOKind.
         if (TLO_id != 0)
            ret = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOKind(TLO_id);
         return ret;
      }
   }

   /// <summary>
   /// Does not store its actions. Each instance holds a starting offset into allActions_const plus
   /// a flags array whose length is the item count, so item n means table entry FirstItem + n.
   /// </summary>
   public class CAttrValueActions : CAttrValueReferenceList
   {
      /// <summary>
      /// Has 30 entries, and their order matters: eActionsFirstIdx values and item numbers are
      /// positions in this array, so inserting or reordering an entry shifts every list that starts
      /// at or after it.
      /// </summary>
      internal static readonly tActionItem_const[] allActions_const =
      {  new tActionItem_const("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR",67),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_READ_SENSOROUTVALUE",105),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_MASTERSLAVEMODE",95),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDMASTERSLAVEMODE",92),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_MEASUREMENTMODE",96),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDMEASUREMENTMODE",94),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_READ_BACKGRCALIB",104),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_BACKGRCALIB",100),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_READ_AVGPULSRATE",103),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONSTARTSTOP",101),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONPOINTDENSITY",97),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDCALIBRATIONPOINTDENSITY",90),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_USEOFCALPOINT",98),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDUSEOFCALPOINT",91),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDGAMMALINEARISATIONLEVEL",93),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_SENSLINTABLENUMBER",99),
          new tActionItem_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDSENSLINTABLENUMBER", 89),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_READ_ACTUALERROR",106),
         new tActionItem_const("DTMOBJECTS.0.METHOD.POST_WRITE_RESETDEV",102),
         new tActionItem_const("DTMOBJECTS.0.METHOD.SETRESETINGACTIVE",86),
         new tActionItem_const("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK",68),
         new tActionItem_const("DTMOBJECTS.0.METHOD.CHECKMODESBEFOREDOWNLOAD",87),
         new tActionItem_const("__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE",107),
         new tActionItem_const("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE",80),
         new tActionItem_const("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE",88),
         new tActionItem_const("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS",84),
         new tActionItem_const("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING",82),
         new tActionItem_const("DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE",83),
         new tActionItem_const("DTMOBJECTS.0.METHOD.SETUPLOADACTIVE",81),
         new tActionItem_const("DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE",85),

      };
      /// <summary>
      /// Each value is the table position of the first action for one attribute, and that
      /// attribute's actions follow from there. For example, the MEASUREMENTMODE post-write value
      /// is 4, so item 0 reads entry 4 (POST_WRITE_MEASUREMENTMODE, TLO id 96) and item 1 reads
      /// entry 5 (ENSURECHANGEDMEASUREMENTMODE, TLO id 94). ActionItemListMaxIdx equals the table
      /// length.
      /// </summary>
      internal enum eActionsFirstIdx
      {
         attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR_cil_post_read_actions_attr = 0,
         attrIdx_GTB_0_PARAM20_SENSOROUTVALUE_cil_post_read_actions_attr = 1,
         attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE_cil_post_write_actions_attr = 2,
         attrIdx_GTB_0_PARAM29_MEASUREMENTMODE_cil_post_write_actions_attr = 4,
         attrIdx_GTB_0_PARAM36_BACKGRCALIB_cil_post_read_actions_attr = 6,
         attrIdx_GTB_0_PARAM36_BACKGRCALIB_cil_post_write_actions_attr = 7,
         attrIdx_GTB_0_PARAM37_AVGPULSERATE_cil_post_read_actions_attr = 8,
         attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP_cil_post_write_actions_attr = 9,
         attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_post_write_actions_attr = 10,
         attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_post_write_actions_attr = 12,
         attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_post_write_actions_attr = 14,
         attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_post_write_actions_attr = 15,
          attrIdx_DIAGTB_0_PARAM13_ACTUALERROR_cil_post_read_actions_attr = 17,
         attrIdx_DIAGTB_0_PARAM16_RESETDEV_cil_post_write_actions_attr = 18,
         attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr = 20,
         attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr = 25,
         attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_pre_edit_actions_attr = 28,
         attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr = 29,
         ActionItemListMaxIdx = 30
      } ;
      protected override void RefClone()
      {
          base.RefClone();
      }

      /// <summary>
      /// Fixed at construction; Clone copies it as is, so a cloned list points at the same table
      /// run.
      /// </summary>
      internal readonly eActionsFirstIdx FirstItem;
      /// <summary>
      /// Size becomes the item count through the length of myFlags, and every flag starts as the
      /// default of tListItemFlags.
      /// </summary>
      internal CAttrValueActions(eActionsFirstIdx FirstItem, UInt16 Size)
      {
          this.FirstItem = FirstItem;
         myFlags = new tListItemFlags[Size];
      }

      public override Int16 GetItemAttribute_TLOId(UInt16 ItemNo)
      {
          // Adds FirstItem to ItemNo to index the shared table, and a sum of 30 or more throws
          // IndexOutOfRangeException. For example, FirstItem 20 and ItemNo 3 read entry 23, which
          // gives TLO id 80.
          return allActions_const[((int)FirstItem) + ((int) ItemNo)].tlo_id;
      }

      public override String GetItemAttribute_Name(UInt16 ItemNo)
      {
          // Uses the same offset arithmetic as GetItemAttribute_TLOId but returns the name. With
          // FirstItem 28 and ItemNo 1 it reads entry 29, DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE.
          return allActions_const[((int)FirstItem) + ((int) ItemNo)].name;
      }
   }

   /// <summary>
   /// Wraps a one-byte unsigned value. Enum1 and BitEnum1 reuse this storage and differ only in the
   /// base type and interface type they report.
   /// </summary>
   public class CAttrValueUnsignedInteger1 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger1
   {
      protected Byte m_value;

      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueUnsignedInteger1()
      {
          m_value = 0;
      }

      internal CAttrValueUnsignedInteger1(Byte newValue)
      {
          m_value = newValue;
      }

      /// <summary>
      /// Internal accessor over m_value used by GetValue, GetValueAnyType and GetValueString;
      /// subclasses can also reach m_value directly because it is protected.
      /// </summary>
      internal Byte value
      {
         get
         {
            return m_value;
         }
         set
         {
            m_value = value;
         }
      }

      /// <summary>
      /// Fixed byte width of this type, reported without looking at the value.
      /// </summary>
      public int ByteSize
      {
         get
         {
            return 1;
         }
      }

      /// <summary>
      /// Typed read of the byte; GetValueAnyType returns the same value boxed.
      /// </summary>
      public Byte GetValue()
      {
          return value;
      }

      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }

      public override System.Type GetType()
      {
         // Reports the interface type instead of the class, so type comparisons see
         // IAttrValueUnsignedInteger1. Enum1 and BitEnum1 override this again with their own
         // interfaces.
         return typeof(IAttrValueUnsignedInteger1);
      }
   }
   /// <summary>
   /// Same one-byte storage as CAttrValueUnsignedInteger1; only the reported base type and
   /// interface type change.
   /// </summary>
   public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1, IAttrValueBitEnum1
   {
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueBitEnum1() :
      base()
      {
      }
      internal CAttrValueBitEnum1(Byte newValue)
          : base(newValue)
      {
      }
      /// <summary>
      /// Overrides the base GetBaseType so this class reports tParamType.BitEnum1.
      /// </summary>
      public override tParamType GetBaseType()
      {
         return tParamType.BitEnum1;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueBitEnum1);
      }
   }

   /// <summary>
   /// Two-byte counterpart of CAttrValueUnsignedInteger1, storing a UInt16 and reporting ByteSize
   /// 2.
   /// </summary>
   public class CAttrValueUnsignedInteger2 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger2
   {
      protected UInt16 m_value;
      protected override void RefClone()
      {
          base.RefClone();
      }
      internal CAttrValueUnsignedInteger2()
      {
          m_value = 0;
      }

      internal CAttrValueUnsignedInteger2(UInt16 newValue)
      {
          m_value = newValue;
      }

      internal UInt16 value
      {
         get
         {
            return m_value;
         }
         set
         {
            m_value = value;
         }
      }
      public int ByteSize
      {
         get
         {
            return 2;
         }
      }

      public UInt16 GetValue()
      {
          return value;
      }
      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueUnsignedInteger2);
      }
   }

   /// <summary>
   /// Reuses the UInt16 storage and reports tParamType.BitEnum2 and IAttrValueBitEnum2.
   /// </summary>
   public class CAttrValueBitEnum2 : CAttrValueUnsignedInteger2, IAttrValueBitEnum2
   {
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueBitEnum2() :
      base()
      {
      }
      internal CAttrValueBitEnum2(UInt16 newValue)
          : base(newValue)
      {
      }

      public override tParamType GetBaseType()
      {
         return tParamType.BitEnum2;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueBitEnum2);
      }

   }
   /// <summary>
   /// Three-byte value kept in a 32-bit field. ByteSize reports 3, while value, GetValue and
   /// GetValueString work on the full UInt32 as stored.
   /// </summary>
   public class CAttrValueUnsignedInteger3 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger3
   {
      protected uint m_value;
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueUnsignedInteger3()
      {
          m_value = 0;
      }

      internal CAttrValueUnsignedInteger3(UInt32 newValue)
      {
          m_value = newValue;
      }

      internal UInt32 value
      {
         get
         {
            return m_value;
         }
         set
         {
            m_value = value;
         }
      }

      public int ByteSize
      {
         get
         {
            return 3;
         }
      }

      public UInt32 GetValue()
      {
          return value;
      }
      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueUnsignedInteger3);
      }
   }
   /// <summary>
   /// Reuses the three-byte storage and reports tParamType.BitEnum3 and IAttrValueBitEnum3.
   /// </summary>
   public class CAttrValueBitEnum3 : CAttrValueUnsignedInteger3, IAttrValueBitEnum3
   {
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueBitEnum3() :
      base()
      {
      }
      internal CAttrValueBitEnum3(UInt32 newValue)
          : base(newValue)
      {
      }

      public override tParamType GetBaseType()
      {
         return tParamType.BitEnum3;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueBitEnum3);
      }

   }

   /// <summary>
   /// Four-byte value whose UInt32 field matches its ByteSize of 4.
   /// </summary>
   public class CAttrValueUnsignedInteger4 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger4
   {
      protected uint m_value;
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueUnsignedInteger4()
      {
          m_value = 0;
      }

      internal CAttrValueUnsignedInteger4(UInt32 newValue)
      {
          m_value = newValue;
      }

      internal UInt32 value
      {
         get
         {
            return m_value;
         }
         set
         {
            m_value = value;
         }
      }
      public int ByteSize
      {
         get
         {
            return 4;
         }
      }

      public UInt32 GetValue()
      {
          return value;
      }
      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueUnsignedInteger4);
      }

   }

   /// <summary>
   /// Reuses the four-byte storage and reports tParamType.BitEnum4 and IAttrValueBitEnum4.
   /// </summary>
   public class CAttrValueBitEnum4 : CAttrValueUnsignedInteger4, IAttrValueBitEnum4
   {
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueBitEnum4() :
      base()
      {
      }
      internal CAttrValueBitEnum4(UInt32 newValue)
          : base(newValue)
      {
      }
      public override tParamType GetBaseType()
      {
         return tParamType.BitEnum4;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueBitEnum4);
      }
   }

   /// <summary>
   /// Wraps an eBlockType; as with the access-type wrapper, only the typed constructor can create
   /// an instance.
   /// </summary>
   public class CAttrValueBlockType : CAttrValueSingleValueBase, IAttrValueBlockType
   {
      internal eBlockType value;
      protected override void RefClone()
      {
          base.RefClone();
      }
      private CAttrValueBlockType()
      {
      }
      internal CAttrValueBlockType(eBlockType newBlockType)
      {
         value = newBlockType;
      }
      public eBlockType GetValue()
      {
          return value;
      }

      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueBlockType);
      }
   }
   /// <summary>
   /// Wraps a bool; GetValueString gives "True" or "False" through Boolean.ToString.
   /// </summary>
   public class CAttrValueBoolean : CAttrValueSingleValueBase, IAttrValueBoolean
   {
      internal bool value;
      protected override void RefClone()
      {
          base.RefClone();
      }
      private CAttrValueBoolean()
      {
      }
      internal CAttrValueBoolean(bool newValue)
      {
         value = newValue;
      }
      public Boolean GetValue()
      {
          return value;
      }

      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueBoolean);
      }
   }
   /// <summary>
   /// Wraps an eVarMetClass but reports IAttrValueClass as its type, the interface it implements.
   /// </summary>
   public class CAttrValueVarMetClass : CAttrValueSingleValueBase, IAttrValueClass
   {
      internal eVarMetClass value;
      protected override void RefClone()
      {
          base.RefClone();
      }
      private CAttrValueVarMetClass()
      {
      }
      internal CAttrValueVarMetClass(eVarMetClass newClass)
      {
         value = newClass;
      }
      public eVarMetClass GetValue()
      {
          return value;
      }

      public override System.ValueType GetValueAnyType()
      {
         return (System.ValueType) value;
      }

      public override String GetValueString()
      {
         return value.ToString();
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueClass);
      }
   }

   /// <summary>
   /// Shares the one-byte storage with BitEnum1. The two are told apart only by GetBaseType (Enum1
   /// versus BitEnum1) and GetType.
   /// </summary>
   public class CAttrValueEnum1 : CAttrValueUnsignedInteger1, IAttrValueEnum1
   {
      protected override void RefClone()
      {
          base.RefClone();
      }
      internal CAttrValueEnum1() :
      base()
      {
      }

      internal CAttrValueEnum1(Byte newValue)
          : base(newValue)
      {
      }
      public override tParamType GetBaseType()
      {
         return tParamType.Enum1;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueEnum1);
      }

   }

   /// <summary>
   /// Two-byte enum that is distinguished from BitEnum2 only by the base type and interface type it
   /// reports.
   /// </summary>
   public class CAttrValueEnum2 : CAttrValueUnsignedInteger2, IAttrValueEnum2
   {
      protected override void RefClone()
      {
          base.RefClone();
      }
      internal CAttrValueEnum2() :
      base()
      {
      }

      internal CAttrValueEnum2(UInt16 newValue)
          : base(newValue)
      {
      }

      public override tParamType GetBaseType()
      {
         return tParamType.Enum2;
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueEnum2);
      }
   }
   /// <summary>
   /// Three-byte enum over the same 32-bit storage as CAttrValueUnsignedInteger3, reporting
   /// tParamType.Enum3.
   /// </summary>
   public class CAttrValueEnum3 : CAttrValueUnsignedInteger3, IAttrValueEnum3
   {
      protected override void RefClone()
      {
          base.RefClone();
      }
      internal CAttrValueEnum3() :
      base()
      {
      }

      internal CAttrValueEnum3(UInt32 newValue)
          : base(newValue)
      {
      }

      public override tParamType GetBaseType()
      {
         return tParamType.Enum3;
      }
      public override System.Type GetType()
      {
         return typeof(IAttrValueEnum3);
      }
   }

   /// <summary>
   /// Four-byte enum over CAttrValueUnsignedInteger4, reporting tParamType.Enum4 and
   /// IAttrValueEnum4.
   /// </summary>
   public class CAttrValueEnum4 : CAttrValueUnsignedInteger4, IAttrValueEnum4
   {
      protected override void RefClone()
      {
          base.RefClone();
      }

      internal CAttrValueEnum4() :
      base()
      {
      }

      internal CAttrValueEnum4(UInt32 newValue)
          : base(newValue)
      {
      }

      public override tParamType GetBaseType()
      {
         return tParamType.Enum4;
      }

      public override System.Type GetType()
      {
         return typeof(IAttrValueEnum4);
      }
   }
}
