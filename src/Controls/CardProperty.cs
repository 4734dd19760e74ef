namespace Microformats.Controls {
    /// <summary>
    /// Base of every item of <see cref="hCard.Properties"/>; hCard picks the rendering by the item's type.
    /// </summary>
    public abstract class CardProperty {
    }
}
