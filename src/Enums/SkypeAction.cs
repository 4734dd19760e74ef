/*
 * Actions a link can request: chat, call, add, view a profile or send a file.
 */
namespace Microformats.Enums
{
   public enum SkypeAction
   {
      Chat,
      Call,
      Add,
      Profile,
      SendFile
   }
}
