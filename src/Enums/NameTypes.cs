/*
 * The parts of a personal name, from honorific prefix to honorific suffix.
 */
namespace Microformats.Enums
{
      public enum NameTypes
      {
         HonorificPrefix,
         GivenName,
         AdditionalName, 
         FamilyName, 
         HonorificSuffix
      }
}
