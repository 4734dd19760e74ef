/*
 * Telephone number kinds, from home and work to fax, pager and ISDN; None is the default.
 */
namespace Microformats.Enums
{
   public enum TelephoneType
   {
      None,
      Home,
      Message,
      Work,
      Preferred,
      Voice,
      Fax,
      Cell,
      Video,
      Pager,
      BBS,
      Modem,
      ISDN,
      PCS
   }
}
