/*
 * Names the parts of a postal address, from post office box to country name.
 */
namespace Microformats.Enums
{
      public enum AddressElement
      {
         PostOfficeBox,
         StreetAddress, 
         ExtendedAddress,
         Region,
         Locality,
         PostalCode,
         CountryName
      } 
}
