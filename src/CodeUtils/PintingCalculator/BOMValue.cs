/*
 * Holds one value each for electricity, filament and depreciation. The parameterless constructor
 * starts all three at zero, and the other takes them in that same order.
 */
namespace calleZo.CodeUtils.PintingCalculator
{
    public class BOMValue
    {
        public double electricity { get; set; }
        public double fillament { get; set; }
        public double depreciation { get; set; }

        public BOMValue()
        {
            this.electricity = 0;
            this.fillament = 0;
            this.depreciation = 0;
        }
        public BOMValue(double electricity, double fillament, double depreciation)
        {
            this.electricity = electricity;
            this.fillament = fillament;
            this.depreciation = depreciation;
        }
    }
}
