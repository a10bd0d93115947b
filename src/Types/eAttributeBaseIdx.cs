namespace DeviceDriver.Types
{
   /// <summary>
   /// Offset of each kind of attribute within its top-level object. The widths of the objects are
   /// those of eTLO1stAttrIdx: blocks 2, menus 10, methods 4, records and lists 3, variables 20.
   /// </summary>
   internal enum eAttributeBaseIdx
   {
      // menus
      MenuItems = 0,
      PreEditActions = 1,
      PostEditActions = 2,

      // methods
      MethodDefinition = 2,

      // records and lists
      Members = 0,
      ArraySize = 1,

      // variables
      Validity = 0,
      ParamValueAttr = global::Types.eAccessType.READWRITE,
      Handling = 2,
      ParamViewUnitId = 3,
      PostReadActions = 4,
      PostWriteActions = 5,
      EnumerationList = 8,
      AttributeOffset_Lastcil_variable_type_attr = 19,

      // objects of width 0 (unit and refresh relations)
      Relation = 0
   }
}
