/*
 * Renders a calendar event as markup: the control writes a div with class vevent, then walks its
 * Properties collection and writes one element per property, chosen by the property's runtime
 * type. Date collections are expanded by RenderDates. Properties is kept in ViewState, so its
 * contents go with the page's view state. The constructor stores an empty collection there, so the
 * getter normally returns that stored instance.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.ComponentModel.Design;

namespace Microformats.Controls
{
   [ToolboxData("<{0}:hCalendar runat=server></{0}:hCalendar>")]
   [PersistChildren(false)]
   [ParseChildren(ChildrenAsProperties = true)]
   [DefaultProperty("Text")]
   public class hCalendar : System.Web.UI.WebControls.WebControl, INamingContainer
   {
      #region Constructor
      public hCalendar()
      {
         this.Properties = new Collection<CalendarProperty>();
      }
      #endregion

      #region Instance Members
      [Browsable(true)]
      [Category("Behavior")]
      [PersistenceMode(PersistenceMode.InnerProperty), Editor(typeof(CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
      [Description("Properties")]
      public Collection<CalendarProperty> Properties
      {
          get
          {
              // ViewState yields null for a missing key. The fallback collection is never stored,
              // so anything added to it is not kept.
              object properties = this.ViewState["Properties"];

              if (properties != null)
              {
                  return (Collection<CalendarProperty>)properties;
              }
              else
                  return new Collection<CalendarProperty>();
          }
          set
          {
              this.ViewState["Properties"] = value;
          }
      }

      /// <summary>
      /// Each WriteLine puts the next element on its own line. AddAttribute calls must come before
      /// RenderBeginTag, because the writer attaches pending attributes to the next opening tag.
      /// </summary>
      protected override void RenderContents(System.Web.UI.HtmlTextWriter writer)
      {
          Summary summary;
          Description description;
          Url url;

          foreach (CalendarProperty item in this.Properties)
          {
              // Summary is tested in its own if, apart from the else-if chain that begins with
              // Description.
              if (item is Summary)
              {
                  summary = item as Summary;
                  writer.WriteLine();
                  writer.AddAttribute(HtmlTextWriterAttribute.Class, summary.ClassName);
                  writer.RenderBeginTag(summary.HtmlTag);
                  writer.Write(summary.Value);
                  writer.RenderEndTag();
              }
              if (item is Description)
              {
                  description = item as Description;
                  writer.WriteLine();
                  writer.AddAttribute(HtmlTextWriterAttribute.Class, description.ClassName);
                  writer.RenderBeginTag(description.HtmlTag);
                  writer.Write(description.Value);
                  writer.RenderEndTag();
              }
              else if (item is Location)
              {
                  ((Location)item).Render(ref writer);
              }
              else if (item is DateCollection)
              {
                  this.RenderDates(ref writer, (DateCollection)item);
              }
              else if (item is Url)
              {
                  url = item as Url;
                  writer.WriteLine();
                  writer.AddAttribute(HtmlTextWriterAttribute.Class, url.ClassName);
                  // The link's href and its visible text are both the Url value.
                  writer.AddAttribute(HtmlTextWriterAttribute.Href, url.Value);
                  writer.RenderBeginTag(url.HtmlTag);
                  writer.Write(url.Value);
                  writer.RenderEndTag();
              }
              else if (item is CalendarGeo)
              {
                  ((CalendarGeo)item).Render(ref writer);
              }
		   }
           base.RenderContents(writer);
      }

      /// <summary>
      /// Writes each date in collection order. An EndDate is preceded by a literal " - ", so a
      /// start and end pair reads as a range.
      /// </summary>
      private void RenderDates(ref HtmlTextWriter writer, DateCollection collection) 
      {
          foreach (Date dt in collection.Dates)
          {
              if (dt is EndDate)
              {
                  writer.Write(" - ");
              }
              writer.WriteLine();
              writer.AddAttribute(HtmlTextWriterAttribute.Class, dt.ClassName);
              // The title attribute carries FormattedDateTime, while the visible text below is the
              // readable form.
              writer.AddAttribute(HtmlTextWriterAttribute.Title, dt.FormattedDateTime);
              // Div maps to abbr; any other tag uses the lowercased enum name, so Span gives span
              // and P gives p.
              writer.RenderBeginTag(dt.HtmlTag == Enums.HtmlTag.Div ? "abbr" : dt.HtmlTag.ToString().ToLower());
              // A non-empty Format is a composite format string with the DateTime as argument
              // zero, such as {0:yyyy}. Otherwise the date prints as M/d/yyyy in the invariant
              // culture.
              writer.Write(!string.IsNullOrEmpty(dt.Format) ? string.Format(dt.Format, dt.DateTime) : dt.DateTime.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture));
              writer.RenderEndTag();
          }
      }

      public override void RenderBeginTag(System.Web.UI.HtmlTextWriter writer)
      {
          // The class is queued before the base call so that it lands on the opening div chosen by
          // TagKey.
          writer.AddAttribute(HtmlTextWriterAttribute.Class, "vevent");
          base.RenderBeginTag(writer);
      }

      public override void RenderEndTag(System.Web.UI.HtmlTextWriter writer)
      {
          base.RenderEndTag(writer);
      }
      #endregion
      #region Properties
      protected override System.Web.UI.HtmlTextWriterTag TagKey
      {
         get 
         { 
            return HtmlTextWriterTag.Div; 
         }
     }
      #endregion
   }
}
