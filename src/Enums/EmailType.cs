/*
 * Email address kinds; None is zero, the default for an unset value.
 */
namespace Microformats.Enums
{
   public enum EmailType
   {
      None,
      Internet,
      X400, 
      Preferred
   }
}
