/*
 * Describes every parameter of the driver in one static table and turns its rows into value
 * objects. Each row gives a parameter its object id, value attribute, value type, string length,
 * device address, access and starting value. CreateValue builds a fresh value of the row's type
 * that holds that start, and CDeviceInteraction calls it once per row for the offline side and
 * once more for the online side. Lookups run both ways: from a parameter straight to its row by
 * position, and from a value attribute through a dictionary that the static constructor fills from
 * the table. Rows without an address are local parameters that never reach the device.
 */
using System;
using System.Collections.Generic;
using Types;

namespace DeviceDriver.Types
{
   /// <summary>
   /// The parameter table: per parameter its object id, its value attribute, its value type, its
   /// place in the device (none for a local parameter), its access there and its starting value.
   /// </summary>
   internal static class CAttributeIdx
   {
      /// <summary>
      /// One row of the table; every field is readonly and set once by the constructor, so a row
      /// never changes after the class is initialized. Local rows, such as the _DDC_IsInstantiate
      /// rows with start 1 or the method dialog rows, carry a null address.
      /// </summary>
      internal class tParam_const
      {
         /// <summary>
         /// The parameter this row describes. Lookups index the table by (int)param, so this value
         /// must equal the row's own position. CDeviceInteraction reads record members again
         /// through member.param, which reaches the right row only when the two agree.
         /// </summary>
         internal readonly eParamIdx param;
         /// <summary>
         /// The object id of the parameter, for example 502 for the GTB.0 SENSOROUTVALUE row.
         /// CDeviceInteraction passes it to CAttributeIdTable.GetTLOAttributeId to find the
         /// attribute holding the actions to run after a read or a write of this parameter, and
         /// hands it out through DevParameterGetTLOId.
         /// </summary>
         internal readonly short tlo_id;
         /// <summary>
         /// The attribute that carries the parameter's value. It is the key of the reverse lookup,
         /// and CDeviceInteraction informs the observers of this attribute on the online side each
         /// time the parameter's device state changes.
         /// </summary>
         internal readonly eAttributeIdx valueAttr;
         /// <summary>
         /// Chooses the value class in CreateValue, and is what DevParameterGetValueType reports
         /// for the parameter.
         /// </summary>
         internal readonly tParamType type;
         /// <summary>Length of a string value.</summary>
         internal readonly int size;
         /// <summary>
         /// Where the parameter lives in the device, or null for a local parameter. With null,
         /// ReadFromDevice finishes at once without a service call, and SetValue never writes to
         /// the device. Otherwise the block's start index, which ReadBlockDirectory looks up by
         /// block name, is added to the relative index. If that lookup never succeeded, a read or
         /// write fails with response code 11. A write goes by subindex when the subindex is not
         /// zero, after which the other rows with the same block and relative index are read again.
         /// </summary>
         internal readonly CCommAddress address;
         /// <summary>
         /// The parameter's access in the device, which is READ or READWRITE in the rows of this
         /// table.
         /// </summary>
         internal readonly eAccessType access;
         /// <summary>
         /// The starting value, typed to match the row: a string for VisibleString rows, a boxed
         /// int for integer and enum rows such as 2457 for the OPERATIONCODEFFPA rows, and a boxed
         /// double for Float and Double rows such as 50.0 for SENSOROUTVALUE. CreateValue casts it
         /// to string or hands it to SetValueAnyType, so a row's start must suit its type.
         /// </summary>
         internal readonly object start;

         /// <summary>
         /// Copies each argument into its field without any check, so whether a row is consistent
         /// (its position, its type and its start) rests on the table literal alone.
         /// </summary>
         internal tParam_const(eParamIdx param, short tlo_id, eAttributeIdx valueAttr, tParamType type, int size, CCommAddress address, eAccessType access, object start)
         {
            this.param = param;
            this.tlo_id = tlo_id;
            this.valueAttr = valueAttr;
            this.type = type;
            // Rows that are not strings pass 0 here, and CreateValue reads size only for
            // VisibleString rows; the prompt message row, for example, passes 1024 and the block
            // tag rows pass 32.
            this.size = size;
            this.address = address;
            this.access = access;
            this.start = start;
         }

         /// <summary>A new value of the parameter's type holding its starting value.</summary>
         internal IParamValue CreateValue()
         {
            // The string value is built on its own path rather than through the
            // CAttrValueSingleValueBase variable below, and it is the only one that takes the
            // row's size. The start is cast to string, so a VisibleString row must carry a string;
            // every string row in the table starts as "".
            if (type == tParamType.VisibleString)
               return new CParamValueString(size, (string)start);
            // The common base through which the start is set once, after the switch, whichever
            // class was picked.
            CAttrValueSingleValueBase value;
            // Picks one class per type and width: UnsignedInteger, SignedInteger, Enum and
            // BitEnum, each in variants 1 to 4. An Unsigned2 row such as ACTUALERROR, for
            // instance, gets a CAttrValueUnsignedInteger2.
            switch (type)
            {
               // Unsigned rows, such as PRESENTDATEDAY (Unsigned1, start 1) or MANUFAC_ID
               // (Unsigned4, start 4533064), get classes whose constructors take no value; the
               // start comes in through SetValueAnyType below.
               case tParamType.Unsigned1: value = new CAttrValueUnsignedInteger1(); break;
               case tParamType.Unsigned2: value = new CAttrValueUnsignedInteger2(); break;
               case tParamType.Unsigned3: value = new CAttrValueUnsignedInteger3(); break;
               case tParamType.Unsigned4: value = new CAttrValueUnsignedInteger4(); break;
               // The signed and real classes take an initial value in their constructor, and the 0
               // given here is overwritten by SetValueAnyType after the switch.
               case tParamType.Integer1: value = new CAttrValueSignedInteger1(0); break;
               case tParamType.Integer2: value = new CAttrValueSignedInteger2(0); break;
               case tParamType.Integer3: value = new CAttrValueSignedInteger3(0); break;
               case tParamType.Integer4: value = new CAttrValueSignedInteger4(0); break;
               // Enum and BitEnum rows get their own classes rather than the unsigned classes of
               // the same width. The unit rows, for example, are Enum2 with starts such as 1342 or
               // 1010.
               case tParamType.Enum1: value = new CAttrValueEnum1(); break;
               case tParamType.Enum2: value = new CAttrValueEnum2(); break;
               case tParamType.Enum3: value = new CAttrValueEnum3(); break;
               case tParamType.Enum4: value = new CAttrValueEnum4(); break;
               // BitEnum rows include every MODE_BLK target and actual row (BitEnum1, start 16),
               // the method dialog's visible elements (BitEnum2, start 0) and BLOCK_ERR (BitEnum2,
               // start 0).
               case tParamType.BitEnum1: value = new CAttrValueBitEnum1(); break;
               case tParamType.BitEnum2: value = new CAttrValueBitEnum2(); break;
               case tParamType.BitEnum3: value = new CAttrValueBitEnum3(); break;
               case tParamType.BitEnum4: value = new CAttrValueBitEnum4(); break;
               case tParamType.Float: value = new CAttrValueReal4(0); break;
               // Every type the cases above leave out falls here, Double among them, so the
               // CLocal_Double row gets a CAttrValueReal8, while Float rows get the
               // CAttrValueReal4 of the case above.
               default: value = new CAttrValueReal8(0); break;
            }
            // Gives the value the row's start. The PIPEDIAMETER row (Float, start 100.0), for
            // instance, yields a CAttrValueReal4 given the boxed double 100.0, and the
            // INTEGRATIONTIME row (Unsigned2, start 10) a CAttrValueUnsignedInteger2 given 10.
            // Turning the boxed value into the class's own type is left to SetValueAnyType.
            value.SetValueAnyType(start);
            // Each call returns a new object, so the offline and online arrays of
            // CDeviceInteraction never share a value between the two sides, and writing one side
            // leaves the other as it was.
            return value;
         }
      }

      /// <summary>
      /// The reverse map from value attribute to parameter. Only the static constructor writes it
      /// and only ValueAttrIdx2ParamIdx reads it, so after initialization it is only ever read.
      /// </summary>
      private static readonly Dictionary<eAttributeIdx, eParamIdx> s_ParamOfValueAttr = new Dictionary<eAttributeIdx, eParamIdx>();

      /// <summary>
      /// Runs once, before the class is first used. C# runs the static field initializers in
      /// textual order before this body, so the dictionary and the table both exist by the time the
      /// loop reads them. The same loop written as a field initializer placed above allParams_const
      /// would find the table still null.
      /// </summary>
      static CAttributeIdx()
      {
         // Adds one entry per row, keyed by its valueAttr. If two rows named the same attribute,
         // the later row's parameter would win, because the indexer overwrites an existing key
         // rather than throwing.
         foreach (tParam_const p in allParams_const)
            s_ParamOfValueAttr[p.valueAttr] = p.param;
      }

      /// <summary>
      /// The direct way from a parameter to its value attribute: the parameter's number is the row
      /// index, so this costs one array access, and a number outside the table throws
      /// IndexOutOfRangeException. CDeviceInteraction uses it to find which attribute's observers
      /// to inform after a read or a write.
      /// </summary>
      internal static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx param)
      {
         return allParams_const[(int)param].valueAttr;
      }

      /// <summary>The parameter whose value attribute this is, or noParamIdx.</summary>
      internal static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr)
      {
         // An attribute that is no row's value attribute yields noParamIdx instead of a
         // KeyNotFoundException. The method dialog finds the parameter behind each of its
         // attributes through this lookup before every read and write.
         eParamIdx param;
         return s_ParamOfValueAttr.TryGetValue(attr, out param) ? param : eParamIdx.noParamIdx;
      }

      /// <summary>One row per parameter, in eParamIdx order.</summary>
      internal static readonly tParam_const[] allParams_const =
      {
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_CHAR0_diagtb_character1_BLOCK_TAG, 624, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("DIAGTB.0", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_LOCAL0__DDC_IsInstantiate, 637, eAttributeIdx.attrIdx_DIAGTB_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM13_ACTUALERROR, 618, eAttributeIdx.attrIdx_DIAGTB_0_PARAM13_ACTUALERROR__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("DIAGTB.0", 13, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM14_LASTERROR, 619, eAttributeIdx.attrIdx_DIAGTB_0_PARAM14_LASTERROR__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("DIAGTB.0", 14, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM15_CLEARLASTERROR, 620, eAttributeIdx.attrIdx_DIAGTB_0_PARAM15_CLEARLASTERROR__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("DIAGTB.0", 15, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV, 621, eAttributeIdx.attrIdx_DIAGTB_0_PARAM16_RESETDEV__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("DIAGTB.0", 16, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM17_OPERATIONCODEFFPA, 622, eAttributeIdx.attrIdx_DIAGTB_0_PARAM17_OPERATIONCODEFFPA__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("DIAGTB.0", 17, 0), eAccessType.READWRITE, 2457),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET, 599, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("DIAGTB.0", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, 600, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("DIAGTB.0", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_CHAR0_disptb_character1_BLOCK_TAG, 666, eAttributeIdx.attrIdx_DISPTB_0_CHAR0_disptb_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("DISPTB.0", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_LOCAL0__DDC_IsInstantiate, 679, eAttributeIdx.attrIdx_DISPTB_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM13_LANGUAGESET7, 661, eAttributeIdx.attrIdx_DISPTB_0_PARAM13_LANGUAGESET7__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("DISPTB.0", 13, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM14_BACKTOHOME, 662, eAttributeIdx.attrIdx_DISPTB_0_PARAM14_BACKTOHOME__ParamValueAttr, tParamType.Integer2, 0, new CCommAddress("DISPTB.0", 14, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM15_NOOFDECIMALSUPTO4, 663, eAttributeIdx.attrIdx_DISPTB_0_PARAM15_NOOFDECIMALSUPTO4__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("DISPTB.0", 15, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM16_SEPARATIONCHARACTER, 664, eAttributeIdx.attrIdx_DISPTB_0_PARAM16_SEPARATIONCHARACTER__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("DISPTB.0", 16, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM17_OPERATIONCODEFFPA, 665, eAttributeIdx.attrIdx_DISPTB_0_PARAM17_OPERATIONCODEFFPA__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("DISPTB.0", 17, 0), eAccessType.READWRITE, 2457),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM5_MODE_BLK1_TARGET, 642, eAttributeIdx.attrIdx_DISPTB_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("DISPTB.0", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam_DISPTB_0_PARAM5_MODE_BLK2_ACTUAL, 643, eAttributeIdx.attrIdx_DISPTB_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("DISPTB.0", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, 680, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, 681, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL3_PAROPERATIONCODE_BACKUP, 682, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL3_PAROPERATIONCODE_BACKUP__ParamValueAttr, tParamType.Unsigned2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL4_RESETING_ACTIVE, 683, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL4_RESETING_ACTIVE__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, 684, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL__ParamValueAttr, tParamType.Integer2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_CHAR0_gtb_character1_BLOCK_TAG, 581, eAttributeIdx.attrIdx_GTB_0_CHAR0_gtb_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("GTB.0", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam_GTB_0_LOCAL0__DDC_IsInstantiate, 594, eAttributeIdx.attrIdx_GTB_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX, 494, eAttributeIdx.attrIdx_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("GTB.0", 15, 3), eAccessType.READWRITE, 1342),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM18_THIRD_VALUE1_STATUS, 499, eAttributeIdx.attrIdx_GTB_0_PARAM18_THIRD_VALUE1_STATUS__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 18, 1), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM18_THIRD_VALUE2_VALUE, 500, eAttributeIdx.attrIdx_GTB_0_PARAM18_THIRD_VALUE2_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 18, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM20_SENSOROUTVALUE, 502, eAttributeIdx.attrIdx_GTB_0_PARAM20_SENSOROUTVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 20, 0), eAccessType.READWRITE, 50.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM21_PRESENTDATEDAY, 503, eAttributeIdx.attrIdx_GTB_0_PARAM21_PRESENTDATEDAY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 21, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM22_PRESENTDATEMONTH, 504, eAttributeIdx.attrIdx_GTB_0_PARAM22_PRESENTDATEMONTH__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 22, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM23_PRESENTDATEYEAR, 505, eAttributeIdx.attrIdx_GTB_0_PARAM23_PRESENTDATEYEAR__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 23, 0), eAccessType.READWRITE, 11),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM24_PRESENTDATEHOUR, 506, eAttributeIdx.attrIdx_GTB_0_PARAM24_PRESENTDATEHOUR__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 24, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM25_PRESENTDATEMINUTE, 507, eAttributeIdx.attrIdx_GTB_0_PARAM25_PRESENTDATEMINUTE__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 25, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM26_RAYTYPE, 508, eAttributeIdx.attrIdx_GTB_0_PARAM26_RAYTYPE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 26, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM27_RADIATIONSOURCE, 509, eAttributeIdx.attrIdx_GTB_0_PARAM27_RADIATIONSOURCE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 27, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE, 510, eAttributeIdx.attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 28, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, 511, eAttributeIdx.attrIdx_GTB_0_PARAM29_MEASUREMENTMODE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 29, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM30_DENSITYUNIT16, 512, eAttributeIdx.attrIdx_GTB_0_PARAM30_DENSITYUNIT16__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("GTB.0", 30, 0), eAccessType.READWRITE, 1100),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM31_DENSITY4MAVALUE, 513, eAttributeIdx.attrIdx_GTB_0_PARAM31_DENSITY4MAVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 31, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM32_DENSITY20MAVALUE, 514, eAttributeIdx.attrIdx_GTB_0_PARAM32_DENSITY20MAVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 32, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM33_PIPEDIAMUNIT16, 515, eAttributeIdx.attrIdx_GTB_0_PARAM33_PIPEDIAMUNIT16__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("GTB.0", 33, 0), eAccessType.READWRITE, 1013),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM34_PIPEDIAMETER, 516, eAttributeIdx.attrIdx_GTB_0_PARAM34_PIPEDIAMETER__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 34, 0), eAccessType.READWRITE, 100.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM35_INTEGRATIONTIME, 517, eAttributeIdx.attrIdx_GTB_0_PARAM35_INTEGRATIONTIME__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 35, 0), eAccessType.READWRITE, 10),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB, 518, eAttributeIdx.attrIdx_GTB_0_PARAM36_BACKGRCALIB__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 36, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM37_AVGPULSERATE, 519, eAttributeIdx.attrIdx_GTB_0_PARAM37_AVGPULSERATE__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 37, 0), eAccessType.READWRITE, 1000),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM38_BACKGRPULSERATE, 520, eAttributeIdx.attrIdx_GTB_0_PARAM38_BACKGRPULSERATE__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 38, 0), eAccessType.READWRITE, 10),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL, 521, eAttributeIdx.attrIdx_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 39, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM40_TARGETVALUEFULL, 522, eAttributeIdx.attrIdx_GTB_0_PARAM40_TARGETVALUEFULL__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 40, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP, 523, eAttributeIdx.attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 41, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM42_CALIBRPULSERATEFULL, 524, eAttributeIdx.attrIdx_GTB_0_PARAM42_CALIBRPULSERATEFULL__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 42, 0), eAccessType.READWRITE, 100),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM43_TARGETVALUEEMPTY, 525, eAttributeIdx.attrIdx_GTB_0_PARAM43_TARGETVALUEEMPTY__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 43, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM44_CALIBRPULSERATEEMPTY, 526, eAttributeIdx.attrIdx_GTB_0_PARAM44_CALIBRPULSERATEEMPTY__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 44, 0), eAccessType.READWRITE, 2000),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY, 527, eAttributeIdx.attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 45, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM46_DENSITYCALIBR, 528, eAttributeIdx.attrIdx_GTB_0_PARAM46_DENSITYCALIBR__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 46, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM47_DENSITYVALUE, 529, eAttributeIdx.attrIdx_GTB_0_PARAM47_DENSITYVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 47, 0), eAccessType.READWRITE, 1.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM48_USEOFCALPOINT, 530, eAttributeIdx.attrIdx_GTB_0_PARAM48_USEOFCALPOINT__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 48, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM49_ABSORPCOEFF, 531, eAttributeIdx.attrIdx_GTB_0_PARAM49_ABSORPCOEFF__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 49, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM50_REFPULSERATE, 532, eAttributeIdx.attrIdx_GTB_0_PARAM50_REFPULSERATE__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 50, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM51_OUTPUTONALARM, 533, eAttributeIdx.attrIdx_GTB_0_PARAM51_OUTPUTONALARM__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 51, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, 534, eAttributeIdx.attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 52, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM53_SELECTTEMPERATURE, 535, eAttributeIdx.attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 53, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM54_TEMPVALUE, 536, eAttributeIdx.attrIdx_GTB_0_PARAM54_TEMPVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 54, 0), eAccessType.READWRITE, 20.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM55_TEMPDENSITYVALUE, 537, eAttributeIdx.attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 55, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM56_LINTEMPCOEFF, 538, eAttributeIdx.attrIdx_GTB_0_PARAM56_LINTEMPCOEFF__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 56, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM57_SQUARETEMPCOEFF, 539, eAttributeIdx.attrIdx_GTB_0_PARAM57_SQUARETEMPCOEFF__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 57, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, 540, eAttributeIdx.attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 58, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM59_SENSLINTABLENUMBER, 541, eAttributeIdx.attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 59, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK1_TARGET, 470, eAttributeIdx.attrIdx_GTB_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("GTB.0", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, 471, eAttributeIdx.attrIdx_GTB_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("GTB.0", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM60_INPUTOUTLEVEL, 542, eAttributeIdx.attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 60, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, 543, eAttributeIdx.attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 61, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM62_CALIBRPULSERATELIN, 544, eAttributeIdx.attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 62, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, 545, eAttributeIdx.attrIdx_GTB_0_PARAM63_UNITSELECTION__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 63, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, 546, eAttributeIdx.attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("GTB.0", 64, 0), eAccessType.READWRITE, 57),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM65_LINEARISATIONCONCENTR, 547, eAttributeIdx.attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 65, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM66_TABLENUMBERCONCENTR, 548, eAttributeIdx.attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 66, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM67_INPUTDENSITY, 549, eAttributeIdx.attrIdx_GTB_0_PARAM67_INPUTDENSITY__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 67, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM68_INPUTCONCENTR, 550, eAttributeIdx.attrIdx_GTB_0_PARAM68_INPUTCONCENTR__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 68, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION, 551, eAttributeIdx.attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 69, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM70_SPANTIME, 552, eAttributeIdx.attrIdx_GTB_0_PARAM70_SPANTIME__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 70, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM71_GAMMAGRSENSITIVITY, 553, eAttributeIdx.attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 71, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM72_GAMMAGROUTPUT, 554, eAttributeIdx.attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 72, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM73_GAMMAGRHOLDTIME, 555, eAttributeIdx.attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 73, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM74_GAMMAGRCOUNTER, 556, eAttributeIdx.attrIdx_GTB_0_PARAM74_GAMMAGRCOUNTER__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 74, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM75_GAMMAGRCOUNTERRESET, 557, eAttributeIdx.attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 75, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM76_SIMLEVELMODE, 558, eAttributeIdx.attrIdx_GTB_0_PARAM76_SIMLEVELMODE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 76, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM77_SIMDENSITYMODE, 559, eAttributeIdx.attrIdx_GTB_0_PARAM77_SIMDENSITYMODE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 77, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM78_SIMCONCTRMODE, 560, eAttributeIdx.attrIdx_GTB_0_PARAM78_SIMCONCTRMODE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("GTB.0", 78, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM79_SIMULATIONVALUELEVEL, 561, eAttributeIdx.attrIdx_GTB_0_PARAM79_SIMULATIONVALUELEVEL__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 79, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM80_SIMULATIONVALUEPULSR, 562, eAttributeIdx.attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 80, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM81_SIMULATIONVALUEDENSITY, 563, eAttributeIdx.attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 81, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM82_SIMULATIONVALUECONCTR, 564, eAttributeIdx.attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 82, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, 565, eAttributeIdx.attrIdx_GTB_0_PARAM83_OPERATIONCODEFFPA__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 83, 0), eAccessType.READWRITE, 2457),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM84_PRESAVGPULSERATE, 566, eAttributeIdx.attrIdx_GTB_0_PARAM84_PRESAVGPULSERATE__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 84, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM85_AVGRAWPULSERATE, 567, eAttributeIdx.attrIdx_GTB_0_PARAM85_AVGRAWPULSERATE__ParamValueAttr, tParamType.Integer4, 0, new CCommAddress("GTB.0", 85, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM86_MEDIUMTEMP, 568, eAttributeIdx.attrIdx_GTB_0_PARAM86_MEDIUMTEMP__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 86, 0), eAccessType.READWRITE, 20.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM87_DENSITYNOTTEMPCOMP, 569, eAttributeIdx.attrIdx_GTB_0_PARAM87_DENSITYNOTTEMPCOMP__ParamValueAttr, tParamType.Float, 0, new CCommAddress("GTB.0", 87, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM88_TEMPERATUREUNIT16, 570, eAttributeIdx.attrIdx_GTB_0_PARAM88_TEMPERATUREUNIT16__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("GTB.0", 88, 0), eAccessType.READWRITE, 1001),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM89_CALIBRATIONDATEDAY, 571, eAttributeIdx.attrIdx_GTB_0_PARAM89_CALIBRATIONDATEDAY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 89, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM90_CALIBRATIONDATEMONTH, 572, eAttributeIdx.attrIdx_GTB_0_PARAM90_CALIBRATIONDATEMONTH__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 90, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM91_CALIBRATIONDATEYEAR, 573, eAttributeIdx.attrIdx_GTB_0_PARAM91_CALIBRATIONDATEYEAR__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 91, 0), eAccessType.READWRITE, 11),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM92_CALIBRATIONDATEHOUR, 574, eAttributeIdx.attrIdx_GTB_0_PARAM92_CALIBRATIONDATEHOUR__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 92, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM93_CALIBRATIONDATEMINUTE, 575, eAttributeIdx.attrIdx_GTB_0_PARAM93_CALIBRATIONDATEMINUTE__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 93, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM94_RECALIBRATIONDATEDAY, 576, eAttributeIdx.attrIdx_GTB_0_PARAM94_RECALIBRATIONDATEDAY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 94, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM95_RECALIBRATIONDATEMONTH, 577, eAttributeIdx.attrIdx_GTB_0_PARAM95_RECALIBRATIONDATEMONTH__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 95, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM96_RECALIBRATIONDATEYEAR, 578, eAttributeIdx.attrIdx_GTB_0_PARAM96_RECALIBRATIONDATEYEAR__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("GTB.0", 96, 0), eAccessType.READWRITE, 11),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM97_RECALIBRATIONDATEHOUR, 579, eAttributeIdx.attrIdx_GTB_0_PARAM97_RECALIBRATIONDATEHOUR__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 97, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE, 580, eAttributeIdx.attrIdx_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("GTB.0", 98, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName, 706, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName__ParamValueAttr, tParamType.VisibleString, 64, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum, 707, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum, 708, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval, 709, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval__ParamValueAttr, tParamType.Unsigned2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum, 710, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum, 711, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements, 712, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, tParamType.BitEnum2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices, 713, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices__ParamValueAttr, tParamType.VisibleString, 256, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult, 714, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult__ParamValueAttr, tParamType.Unsigned1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage, 715, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage__ParamValueAttr, tParamType.VisibleString, 1024, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum, 716, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName, 717, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName__ParamValueAttr, tParamType.VisibleString, 64, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, 718, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char, 719, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char__ParamValueAttr, tParamType.Unsigned1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2, 720, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2__ParamValueAttr, tParamType.Integer2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4, 721, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4__ParamValueAttr, tParamType.Integer4, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2, 722, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2__ParamValueAttr, tParamType.Unsigned2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4, 723, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4__ParamValueAttr, tParamType.Unsigned4, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float, 724, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float__ParamValueAttr, tParamType.Float, 0, null, eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double, 725, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double__ParamValueAttr, tParamType.Double, 0, null, eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String, 726, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String__ParamValueAttr, tParamType.VisibleString, 256, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult, 727, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL37___DDC__IdentCheckResult__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL38___DDC__GetODResult, 728, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL38___DDC__GetODResult__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL39___DDC__GetODMessage, 729, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL39___DDC__GetODMessage__ParamValueAttr, tParamType.VisibleString, 256, null, eAccessType.READWRITE, ""),
         new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, 694, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL4___DDC__DATASETSTATE__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG, 358, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, 465, eAttributeIdx.attrIdx___analog_input_block_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, 296, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 10, 1), eAccessType.READWRITE, 100.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, 297, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 10, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, 298, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 10, 3), eAccessType.READWRITE, 1010),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, 300, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 11, 1), eAccessType.READWRITE, 100.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, 301, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 11, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, 302, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 11, 3), eAccessType.READWRITE, 1010),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM15_CHANNEL, 308, eAttributeIdx.attrIdx___analog_input_block_0_PARAM15_CHANNEL__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 15, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM16_L_TYPE, 309, eAttributeIdx.attrIdx___analog_input_block_0_PARAM16_L_TYPE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 16, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, 310, eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 17, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, 331, eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 26, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, 333, eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 28, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, 335, eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 30, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, 337, eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 32, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, 342, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 33, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, 347, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 34, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, 352, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 35, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, 357, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 36, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM4_ALERT_KEY, 281, eAttributeIdx.attrIdx___analog_input_block_0_PARAM4_ALERT_KEY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 4, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET, 282, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, 283, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, 288, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 7, 2), eAccessType.READ, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, 290, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 8, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, 292, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 9, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, 294, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.0", 9, 4), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG, 451, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_LOCAL0__DDC_IsInstantiate, 464, eAttributeIdx.attrIdx___analog_input_block_1_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, 389, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 10, 1), eAccessType.READWRITE, 100.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, 390, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 10, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, 391, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 10, 3), eAccessType.READWRITE, 1010),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, 393, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 11, 1), eAccessType.READWRITE, 100.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, 394, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 11, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, 395, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX__ParamValueAttr, tParamType.Enum2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 11, 3), eAccessType.READWRITE, 1010),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM15_CHANNEL, 401, eAttributeIdx.attrIdx___analog_input_block_1_PARAM15_CHANNEL__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 15, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM16_L_TYPE, 402, eAttributeIdx.attrIdx___analog_input_block_1_PARAM16_L_TYPE__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 16, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, 403, eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 17, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, 424, eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 26, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, 426, eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 28, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, 428, eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 30, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, 430, eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 32, 0), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, 435, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 33, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, 440, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 34, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, 445, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 35, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, 450, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 36, 5), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM4_ALERT_KEY, 374, eAttributeIdx.attrIdx___analog_input_block_1_PARAM4_ALERT_KEY__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 4, 0), eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET, 375, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, 376, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, 381, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 7, 2), eAccessType.READ, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, 383, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 8, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, 385, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 9, 2), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, 387, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, tParamType.Float, 0, new CCommAddress("__ANALOG_INPUT_BLOCK.1", 9, 4), eAccessType.READWRITE, 0.0),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG, 264, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG__ParamValueAttr, tParamType.VisibleString, 32, new CCommAddress("__RESOURCE_BLOCK_2.0", 0, 1), eAccessType.READ, ""),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_LOCAL0__DDC_IsInstantiate, 277, eAttributeIdx.attrIdx___resource_block_2_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr, tParamType.Enum1, 0, null, eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_LOCAL1_SIMULATION, 188, eAttributeIdx.attrIdx___resource_block_2_0_LOCAL1_SIMULATION__ParamValueAttr, tParamType.Unsigned2, 0, null, eAccessType.READWRITE, 0),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM10_MANUFAC_ID, 215, eAttributeIdx.attrIdx___resource_block_2_0_PARAM10_MANUFAC_ID__ParamValueAttr, tParamType.Unsigned4, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 10, 0), eAccessType.READ, 4533064),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM11_DEV_TYPE, 216, eAttributeIdx.attrIdx___resource_block_2_0_PARAM11_DEV_TYPE__ParamValueAttr, tParamType.Unsigned2, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 11, 0), eAccessType.READ, 4115),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM12_DEV_REV, 217, eAttributeIdx.attrIdx___resource_block_2_0_PARAM12_DEV_REV__ParamValueAttr, tParamType.Unsigned1, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 12, 0), eAccessType.READ, 3),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM16_RESTART, 222, eAttributeIdx.attrIdx___resource_block_2_0_PARAM16_RESTART__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 16, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 240, eAttributeIdx.attrIdx___resource_block_2_0_PARAM34_WRITE_LOCK__ParamValueAttr, tParamType.Enum1, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 34, 0), eAccessType.READWRITE, 1),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET, 193, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 5, 1), eAccessType.READWRITE, 16),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, 194, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr, tParamType.BitEnum1, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 5, 2), eAccessType.READ, 16),
         new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, 197, eAttributeIdx.attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR__ParamValueAttr, tParamType.BitEnum2, 0, new CCommAddress("__RESOURCE_BLOCK_2.0", 6, 0), eAccessType.READ, 0),
      };
   }
}
