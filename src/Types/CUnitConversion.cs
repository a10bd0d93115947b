using System;

namespace DeviceDriver.Types
{
   /// <summary>
   /// The units the units lists hold, by fieldbus unit code, and the conversion between two of
   /// them.
   /// </summary>
   internal static class CUnitConversion
   {
      internal enum eQuantity { Temperature, Length, Density, Percent }

      /// <summary>
      /// A unit: value in the quantity's base unit = value * factor + offset.
      /// </summary>
      internal struct tUnit_const
      {
         internal tUnit_const(ushort code, string symbol, eQuantity quantity, double factor, double offset)
         {
            this.code = code;
            this.symbol = symbol;
            this.quantity = quantity;
            this.factor = factor;
            this.offset = offset;
         }
         internal readonly ushort code;
         internal readonly string symbol;
         internal readonly eQuantity quantity;
         internal readonly double factor;
         internal readonly double offset;
      }

      internal static readonly tUnit_const[] allUnits_const =
      {
         new tUnit_const(1000, "K", eQuantity.Temperature, 1.0, 0.0),
         new tUnit_const(1001, "°C", eQuantity.Temperature, 1.0, 273.15),
         new tUnit_const(1002, "°F", eQuantity.Temperature, 5.0 / 9.0, 273.15 - 32.0 * 5.0 / 9.0),
         new tUnit_const(1010, "m", eQuantity.Length, 1.0, 0.0),
         new tUnit_const(1012, "cm", eQuantity.Length, 0.01, 0.0),
         new tUnit_const(1013, "mm", eQuantity.Length, 0.001, 0.0),
         new tUnit_const(1018, "ft", eQuantity.Length, 0.3048, 0.0),
         new tUnit_const(1019, "in", eQuantity.Length, 0.0254, 0.0),
         new tUnit_const(1097, "kg/m³", eQuantity.Density, 1.0, 0.0),
         new tUnit_const(1100, "g/cm³", eQuantity.Density, 1000.0, 0.0),
         new tUnit_const(1107, "lb/ft³", eQuantity.Density, 16.01846337, 0.0),
         new tUnit_const(1342, "%", eQuantity.Percent, 1.0, 0.0),
      };

      private static int Find(ushort code)
      {
         return Array.FindIndex(allUnits_const, u => u.code == code);
      }

      /// <summary>
      /// The value, given in fromUnit, in toUnit. Between units of different quantities, or with
      /// a unit not in the table, the value stays as it is.
      /// </summary>
      internal static double UnitConversion(ushort fromUnit, double value, ushort toUnit)
      {
         int from = Find(fromUnit), to = Find(toUnit);
         if (from < 0 || to < 0 || allUnits_const[from].quantity != allUnits_const[to].quantity)
            return value;
         double baseValue = value * allUnits_const[from].factor + allUnits_const[from].offset;
         return (baseValue - allUnits_const[to].offset) / allUnits_const[to].factor;
      }
   }
}
