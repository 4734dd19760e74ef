using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// One part of a <see cref="Name"/>, such as the given or the family name.
    /// </summary>
    public class NameProperty {

        [Category("Name Parameter"), Description("Specifies the part of the name."), Browsable(true)]
        public NameTypes Type { get; set; }

        [Category("Name Parameter"), Description("Marks the part as the one to sort by."), Browsable(true)]
        public bool SortString { get; set; }

        [Category("Name Parameter"), Description("Specifies the text of the part."), Browsable(true)]
        public string Value { get; set; }

    }
}
