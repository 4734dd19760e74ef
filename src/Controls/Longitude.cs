/*
 * A Coordinate that sets its ClassName to longitude when constructed.
 */
namespace Microformats.Controls
{
    public class Longitude : Coordinate
    {
        public Longitude()
        {
            this.ClassName = "longitude";
        }
    }
}
