/*
 * Holds quantities for electricity, filament and depreciation, each paired with the
 * measurementUnit that the quantity is expressed in.
 */
using calleZo.Data;

namespace calleZo.CodeUtils.PintingCalculator
{
    public class BOMQties
    {
        public double electricity { get; set; }
        public measurementUnit electricityMesID { get; set; }
        public double fillament { get; set; }
        public measurementUnit fillamentMesID { get; set; }
        public double depreciation { get; set; }
        public measurementUnit depreciationMesID { get; set; }
        public BOMQties(double grams, int minutes)
        {

        }
    }
}
