/*
 * Instant messaging service choices; AIM is zero, the default when unset.
 */
namespace Microformats.Enums
{
   public enum IMPPType
   {
      AIM,
      Yahoo,
      MSN
   }
}
