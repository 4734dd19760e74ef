/*
 * A messaging kind enum with one member, so Jabber is its default value.
 */
namespace Microformats.Enums
{
   public enum XMPPType
   {
      Jabber
   }
}
