/*
 * Mutable latitude/longitude pair held as 4-byte floats, the size Delivery uses for each stored
 * coordinate.
 */
namespace Selvevel.Food.Shared.Models
{
    public class Point
    {
        public Point(float lat, float lng)
        {
            this.Lat = lat;
            this.Lng = lng;
        }

        public float Lat { get; set; }

        public float Lng { get; set; }
    }
}
