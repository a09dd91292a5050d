/*
 * Holds one demand price and one supply price together in public, mutable fields.
 */
namespace EvnoLix
{
	class GlassData
	{
		public double demandPrice;
		public double supplyPrice;

		public GlassData(double demandPrice, double supplyPrice)
		{
			this.demandPrice = demandPrice;
			this.supplyPrice = supplyPrice;
		}
	}
}
