/*
 * Professional relationship kinds, with None as the zero default value.
 */
namespace Microformats.Enums
{
   public enum Professional
   {
      None,
      CoWorker,
      Colleague
   }
}
