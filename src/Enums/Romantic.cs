/*
 * Romantic relationship kinds; there is no None member, so Muse is the default.
 */
namespace Microformats.Enums
{
   public enum Romantic
   {
      Muse,
      Crush,
      Date,
      Sweetheart
   }
}
