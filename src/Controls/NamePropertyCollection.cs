/*
 * An ordered collection of NameProperty items, adding no members of its own.
 */
using System.Collections.ObjectModel;

namespace Microformats.Controls
{
   public class NamePropertyCollection : Collection<NameProperty>
   {
   }
}
