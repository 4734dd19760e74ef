/*
 * Relationships by where people live: none, living together, or living nearby.
 */
namespace Microformats.Enums
{
   public enum Geographical
   {
      None,
      CoResident,
      Neighbor,
   }
}
