using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls
{
   /// <summary>
   /// Holds a contact's phone entries along with a List flag.
   /// </summary>
   public class TeleCommunicationCollection : CardProperty
   {
       #region Fields
       private bool _list;
       private Collection<TeleCommunication> _telecommunications;
       #endregion

       #region Constructor
       /// <summary>
       /// Initializes a new instance of the <see cref="TeleCommunicationCollection"/> class.
       /// </summary>
       public TeleCommunicationCollection()
       {
           // Starts with an empty collection, so the getter is not null unless a caller sets it to
           // null.
           this.TeleCommunications = new Collection<TeleCommunication>();
       }
       #endregion
       #region Properties

       /// <summary>
       /// Gets or sets the List flag.
       /// </summary>
       /// <value>The List flag.</value>
       [Category("Companies Parameter")]
       [Browsable(true)]
       [Description("Specifies the name.")]
       public bool List
       {
           // Only stored; rendering does not read this flag.
           get { return this._list; }
           set { this._list = value; }
       }

       /// <summary>
       /// Gets or sets the TeleCommunications collection
       /// </summary>
       /// <value>The TeleCommunications.</value>
       [Category("Companies Parameter")]
       [Description("Specifies the companies.")]
       [PersistenceMode(PersistenceMode.InnerProperty)]
       [Browsable(true)]
       public Collection<TeleCommunication> TeleCommunications
       {
           get
           {
               return this._telecommunications;
           }
           set
           {
               this._telecommunications = value;
           }
       }
      #endregion
   }
}
