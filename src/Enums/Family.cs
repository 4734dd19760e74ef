/*
 * Family relationship kinds, with None as the zero default value.
 */
namespace Microformats.Enums
{
   public enum Family
   {
      None,
      Child,
      Parent,
      Sibling,
      Spouse,
      Kin
   }
}
