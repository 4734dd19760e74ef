/*
 * Web control that renders an hCard: a div with class vcard whose contents come from an ordered
 * list of card properties. RenderContents picks a renderer for each property by its runtime type,
 * either a private method here (names, telecommunication entries, companies, addresses) or the
 * property's own Render method (geo, messaging). Every renderer writes through the same
 * HtmlTextWriter and adds class and href attributes just before the tag they belong to, because
 * the writer attaches pending attributes to the next begin tag. The property list is kept in
 * ViewState. A small ProfessionalCollection class wraps one Professional enum value.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microformats.Enums;
using System;

namespace Microformats.Controls {
  #region Class :: hCard

  [
  ToolboxData("<{0}:hCard runat=server></{0}:hCard>"),
  DefaultProperty("Text"),
  ParseChildren(true),
  PersistChildren(false)
  ]
  public class hCard : WebControl {

    #region Constructors

    /// <summary>
    /// Goes through the setter, so ViewState holds a stored list from construction on.
    /// </summary>
    public hCard() {
      Properties = new Collection<CardProperty>();
    }

    #endregion


    #region Public Properties

    [
    Category("Behavior"),
    Description("Properties"),
    Browsable(true),
    PersistenceMode(PersistenceMode.InnerProperty),
    Editor(typeof(CollectionEditor), typeof(UITypeEditor))
    ]
    public Collection<CardProperty> Properties
    {
      get
      {
        object obj = ViewState["Properties"];
        // With no ViewState entry, a new empty list is returned but not stored back, so items
        // added to it are not kept; the constructor stores a list first so that this case does not
        // arise.
        return (obj != null) ? (Collection<CardProperty>) obj : new Collection<CardProperty>();
      }
      set
      {
        // The list is kept under the key Properties, the same key the getter reads.
        ViewState["Properties"] = value;
      }
    }

    #endregion


    #region Render Methods

    /// <summary>
    /// Properties render in list order. The first type test that matches decides the renderer, and
    /// a property that matches none of the tests writes nothing.
    /// </summary>
    protected override void RenderContents(HtmlTextWriter writer) {
        foreach (CardProperty property in Properties) {
            if (property is NameCollection) {
                RenderName(ref writer, (NameCollection)property);
            }
            else if (property is TeleCommunicationCollection) {
                RenderTeleCommunication(ref writer, (TeleCommunicationCollection)property);
            }
            else if (property is CompanyCollection) {
                RenderCompany(ref writer, (CompanyCollection)property);
            }
            else if (property is CardGeo) {
                ((CardGeo)property).Render(ref writer);

            }
            else if (property is MessagingCollection) {
                ((MessagingCollection)property).Render(ref writer);
            }
            else if (property is CardAddresses) {
                RenderAddress(ref writer, (CardAddresses)property);

            }
        }

      // Runs after the card properties, so any child controls appear after them inside the same
      // div.
      base.RenderContents(writer);

    }


    /// <summary>
    /// Render the name of the card owner.
    /// </summary>
    /// <param name="writer">The writer for the output.</param>
    /// <param name="collection">A collection of name objects.</param>
    private void RenderName(ref HtmlTextWriter writer, NameCollection collection) {

      // Step thru each name object.
      foreach (Name name in collection.Names) {

        // Is this name the preferred display name of the owner?
        if (name.PreferredName) {
          // Marks the preferred display name; for example, class n becomes fn n. The prefix is
          // written back into the Name object's ClassName.
          name.ClassName = String.Format("fn {0}", name.ClassName);
        }

        if (!string.IsNullOrEmpty(name.Url)) {

          // With a URL, the outer tag opens with no attributes and the class and href go on the
          // anchor inside it; for example, fn n becomes url fn n.
          writer.RenderBeginTag(name.HtmlTag);
          name.ClassName = String.Format("url {0}", name.ClassName);
          writer.AddAttribute(HtmlTextWriterAttribute.Class, name.ClassName);
          writer.AddAttribute(HtmlTextWriterAttribute.Href, name.Url);
          writer.RenderBeginTag(HtmlTextWriterTag.A);

        }
        else {

          // Without a URL, the class goes on the outer tag, because it is added before that tag
          // opens.
          writer.AddAttribute(HtmlTextWriterAttribute.Class, name.ClassName);
          writer.RenderBeginTag(name.HtmlTag);

        }
        writer.WriteLine();
        writer.Indent++;


        // Step thru each name property.
        foreach (NameProperty np in name.NamePropertyCollection) {
          // ClassName is reused to hold each part's class. It is reset here, so a NameTypes value
          // with no case leaves it empty, or gives " sort-string" when SortString is set.
          name.ClassName = String.Empty;
          switch (np.Type) {
            case NameTypes.HonorificPrefix:
              name.ClassName = "honorific-prefix";
              break;
            case NameTypes.GivenName:
              name.ClassName = "given-name";
              break;
            case NameTypes.AdditionalName:
              name.ClassName = "additional-name";
              break;
            case NameTypes.FamilyName:
              name.ClassName = "family-name";
              break;
            case NameTypes.HonorificSuffix:
              name.ClassName = "honorific-suffix";
              break;
            default:
              break;
          }

          if (np.SortString) {
            // For example, family-name becomes family-name sort-string.
            name.ClassName = String.Format("{0} sort-string", name.ClassName);
          }

          writer.AddAttribute(HtmlTextWriterAttribute.Class, name.ClassName);
          writer.RenderBeginTag(HtmlTextWriterTag.Span);
          writer.Write(np.Value);
          writer.RenderEndTag();
          writer.WriteLine();

        }

        // Closes the anchor, which was opened only when the name has a URL, before the outer tag
        // closes.
        if (!string.IsNullOrEmpty(name.Url)) {
          writer.RenderEndTag();
        }

        // Indent goes back before the outer end tag, so that tag lines up with its begin tag.
        writer.Indent--;
        writer.RenderEndTag();
        writer.WriteLine();


      }


    }


    /// <summary>
    /// Renders a company in the <see cref="hCard"/> control.
    /// </summary>
    /// <param name="writer">The output writer for the company data.</param>
   /// <param name="collection">The <see cref="Microformats.Controls.Company"/> collection of objects.</param>
    private void RenderCompany(ref HtmlTextWriter writer, CompanyCollection collection) {


      foreach (Company company in collection.Companies) {

        // Each company starts on a new line.
        writer.WriteLine();


        if (!string.IsNullOrEmpty(company.Url)) {
          writer.RenderBeginTag(company.HtmlTag);

          if (company.PreferredName) {
            company.ClassName = String.Format("fn {0}", company.ClassName);
          }

          // Adds url after any fn prefix; for example, a preferred company with class org gets url
          // fn org on its anchor.
          company.ClassName = String.Format("url {0}", company.ClassName);
          writer.AddAttribute(HtmlTextWriterAttribute.Class, company.ClassName);
          writer.AddAttribute(HtmlTextWriterAttribute.Href, company.Url);
          writer.RenderBeginTag(HtmlTextWriterTag.A);

        }
        else {
          
          if (company.PreferredName) {
            company.ClassName = String.Format("fn {0}", company.ClassName);
          }
          
          // Without a URL, the class sits on the outer tag because it is added before that tag
          // opens.
          writer.AddAttribute(HtmlTextWriterAttribute.Class, company.ClassName);
          writer.RenderBeginTag(company.HtmlTag);
        }

        // Without a unit, the name is written straight into the element; with a unit, the name and
        // the unit each get their own element, separated by ", ".
        if (String.IsNullOrEmpty(company.Unit)) {
          writer.Write(company.Name);
        }
        else {
          writer.WriteLine();
          writer.Indent++;
          writer.AddAttribute(HtmlTextWriterAttribute.Class, "organization-name");
          // The inner name and unit elements reuse the company's own HtmlTag.
          writer.RenderBeginTag(company.HtmlTag);
          writer.Write(company.Name);
          writer.RenderEndTag();
          writer.Write(", ");

          writer.AddAttribute(HtmlTextWriterAttribute.Class, "organization-unit");
          writer.RenderBeginTag(company.HtmlTag);
          writer.Write(company.Unit);
          writer.RenderEndTag();
          writer.Indent--;
          writer.WriteLine();
        }

        // Closes the anchor before the addresses, so the addresses sit outside the link but still
        // inside the outer company element.
        if (!String.IsNullOrEmpty(company.Url)) {
          writer.RenderEndTag();
        }

        // The company's addresses go through the same routine as card-level addresses and nest
        // inside the company element.
        RenderAddress(ref writer, company.AddressCollection);

        // Closes the outer company tag opened in either branch.
        writer.RenderEndTag();
        writer.WriteLine();

      }


    }


    /// <summary>
    /// Renders each address of the collection.
    /// </summary>
    /// <param name="writer">The output writer for the addresses.</param>
    /// <param name="collection">The <see cref="CardAddresses"/> holding the addresses.</param>
    private void RenderAddress(ref HtmlTextWriter writer, CardAddresses collection) {

      // Each Address writes its own markup; nothing is written around the list, and an empty list
      // writes nothing.
      foreach (Address item in collection.Addresses) {
          item.Render(ref writer);
      }


    }


    /// <summary>
    /// Renders a telephone, email, or mail to the output.
    /// </summary>
    /// <param name="writer">The output writer for the <see cref="TeleCommunication"/> object.</param>
    /// <param name="collection">The <see cref="TeleCommunicationCollection"/> collection of objects.</param>
    private void RenderTeleCommunication(ref HtmlTextWriter writer, TeleCommunicationCollection collection) {

      foreach (TeleCommunication item in collection.TeleCommunications) {

        writer.WriteLine();

        // A local copy, so adding pref does not change the item's ClassName, unlike the name and
        // company renderers; for example, tel becomes tel pref.
        string cls = item.ClassName;
        if (item.Preferred) cls = String.Format("{0} pref", cls);

        writer.AddAttribute(HtmlTextWriterAttribute.Class, cls);
        // Outer element for this item. Each branch writes inside it, and it is closed after the
        // branch.
        writer.RenderBeginTag(item.HtmlTag);

        if(item is Telephone) {

          Telephone tel = item as Telephone;
          if (tel != null)
          {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "type");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            // Turns TelephoneType into the type word. None and any value without a case both give
            // voice.
            switch (tel.Type)
            {
              case TelephoneType.Home:
                writer.Write("home");
                break;
              case TelephoneType.Message:
                writer.Write("msg");
                break;
              case TelephoneType.Work:
                writer.Write("work");
                break;
              case TelephoneType.Preferred:
                writer.Write("pref");
                break;
              case TelephoneType.Fax:
                writer.Write("fax");
                break;
              case TelephoneType.Cell:
                writer.Write("cell");
                break;
              case TelephoneType.Video:
                writer.Write("video");
                break;
              case TelephoneType.Pager:
                writer.Write("pager");
                break;
              case TelephoneType.BBS:
                writer.Write("bbs");
                break;
              case TelephoneType.Modem:
                writer.Write("modem");
                break;
              case TelephoneType.ISDN:
                writer.Write("isdn");
                break;
              case TelephoneType.PCS:
                writer.Write("pcs");
                break;
              case TelephoneType.None:
                writer.Write("voice");
                break;
              default:
                writer.Write("voice");
                break;
            }
            writer.RenderEndTag();
            // The result is the type span, then ": ", then the number in a span with class value.
            writer.Write(": ");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "value");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(item.Value);
            writer.RenderEndTag();      
          }


        }
        else if(item is Email) {

          Email email = item as Email;
          // Don't write a type span if they don't really want one.
          if (email.Type != EmailType.None)
          {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "type");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            // Only Internet, X400 and Preferred write a word; any other value that is not None
            // gets an empty type span, still followed by ": ".
            switch (email.Type)
            {
              case EmailType.Internet:
                writer.Write("internet");
                break;
              case EmailType.X400:
                writer.Write("x400");
                break;
              case EmailType.Preferred:
                writer.Write("pref");
                break;
            }
            writer.RenderEndTag();
            writer.Write(": ");

          }

          writer.AddAttribute(HtmlTextWriterAttribute.Class, "value");
          // The address is both the link text and a mailto href; for example, value X gives
          // mailto:X.
          writer.AddAttribute(HtmlTextWriterAttribute.Href, String.Format("mailto:{0}", item.Value));
          writer.RenderBeginTag(HtmlTextWriterTag.A);
          writer.Write(item.Value);
          writer.RenderEndTag();

        }
        else if (item is Mailer)
        {
          // Mailer entries write only their bare value, with no type or value spans.
          writer.Write(item.Value);

        }

        // Closes the per-item outer element for every kind of entry.
        writer.RenderEndTag();

      }


    }

    #endregion


    #region Protected Methods


    /// <summary>
    /// Render the begin tag of the <see cref="hCard"/> control.
    /// </summary>
    /// <param name="writer">The output writer.</param>
    public override void RenderBeginTag(HtmlTextWriter writer) {
      // Added before the base call so that vcard goes on the div the base call opens.
      writer.AddAttribute(HtmlTextWriterAttribute.Class, "vcard");
      base.RenderBeginTag(writer);
    }


    /// <summary>
    /// Render the end tag of the <see cref="hCard"/> control.
    /// </summary>
    /// <param name="writer">The output writer.</param>
    public override void RenderEndTag(HtmlTextWriter writer) {
      base.RenderEndTag(writer);
    }



    #endregion

    #region Interface overrides

    protected override HtmlTextWriterTag TagKey {
      get
      {
        // Makes the outer element a div instead of the span that WebControl uses by default.
        return HtmlTextWriterTag.Div;
      }
    }

    #endregion

  }

  #endregion
  
  #region Collections

  #region Professional Collection

  /// <summary>
  /// Collection of <see cref="Microformats.Enums.Professional"/> objects.
  /// </summary>
  public class ProfessionalCollection
  {

    /// <summary>
    /// Backing field for Professional; it starts at the enum's default value.
    /// </summary>
    private Professional professional;


    [
    Category("XFN"),
    DefaultValue(""),
    Localizable(true),
    Bindable(true)
    ]
    public Microformats.Enums.Professional Professional
    {
      get { return professional; }
      set { professional = value; }
    }


  }

  #endregion


  #endregion

}
