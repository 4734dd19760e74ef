/*
 * Kinds an address can be marked with; None is zero, the default value.
 */
namespace Microformats.Enums
{
   public enum AddressTypes
   {
      None,
      Work,
      Home,
      Preferred,
      Postal,
      Parcel,
      Domestic,
      International
   }
}
