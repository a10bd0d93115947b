/*
 * Checks the static name table: DD names to top-level object ids, an object id plus an attribute
 * offset to an attribute index, and the member list of a record. It also checks that cloning an
 * attribute value gives an independent copy.
 */
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Xunit;

namespace DeviceDriver.Tests
{
   public class AttributeIdTableTests
   {
      [Fact]
      public void DDNamesGiveTheirObjectIds()
      {
         // An unknown name gives id 0, both with and without the add-on prefix.
         Assert.Equal(510, CAttributeIdTable.GetTLOId("GTB.0.MASTERSLAVEMODE"));
         // a mixed-case alias forwards to the add-on entry
         Assert.Equal(691, CAttributeIdTable.GetTLOId("__DDC__FDTUserLevel"));
         // an unknown add-on name is looked up once more under its rewritten name
         Assert.Equal(0, CAttributeIdTable.GetTLOId("__DDC_ADDONS.0.NOPE"));
         Assert.Equal(0, CAttributeIdTable.GetTLOId("NOPE"));
      }

      [Fact]
      public void AnObjectsAttributesFollowItsFirstIndex()
      {
         Assert.Equal(eAttributeIdx.attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE__ParamValueAttr,
            CAttributeIdTable.GetTLOAttributeId(510, (int)eAttributeBaseIdx.ParamValueAttr));
         // Offset 8 (EnumerationList) of object 510 is 7372 + 8, so the attributes of object 510
         // start at index 7372.
         Assert.Equal((eAttributeIdx)(7372 + 8), CAttributeIdTable.GetTLOAttributeId(510, 8));
         Assert.Equal(eAttributeIdx.attrIdx___DDC_addons_0_LOCAL1___DDC__FDTUserLevel__ParamValueAttr,
            CAttributeIdTable.GetParameterValueAttribute("__DDC__FDTUserLevel"));
         // Id 0 has no attributes and gives None.
         Assert.Equal(eAttributeIdx.None, CAttributeIdTable.GetTLOAttributeId(0, 8));
      }

      [Fact]
      public void RecordMembersGiveLabelHelpAndReference()
      {
         Driver d = new Driver();
         // The record has 4 members. Member 2 has label and help 0, but it still refers to the
         // value attribute of UNITS_INDEX.
         CAttrValueMembers members = (CAttrValueMembers)d.Drv.GetAttribute(CAttributeIdTable.GetTLOId("GTB.0.PRIMARY_VALUE_RANGE"), (int)eAttributeBaseIdx.Members);
         Assert.Equal(4, members.GetItemCount());
         Assert.Equal(0, members.GetItem_Label(2));
         Assert.Equal(0, members.GetItem_Help(2));
         Assert.Equal((short)eAttributeIdx.attrIdx_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX__ParamValueAttr, members.GetItem_Reference(2));
      }

      [Fact]
      public void ACloneKeepsItsValueApartFromTheOriginal()
      {
         // After the clone's value changes to 5, the original still holds 2.
         CAttrValueEnum1 original = new CAttrValueEnum1(2);
         CAttrValueEnum1 clone = (CAttrValueEnum1)original.Clone();
         clone.value = 5;
         Assert.Equal(2, original.value);
         Assert.Equal(5, clone.value);
      }
   }
}
