/*
 * HTML element choices for rendering; Div is zero, the default when unset.
 */
using System;

namespace Microformats.Enums

{
   public enum HtmlTag
   {
      Div,
      Span,
      P
   }
}
