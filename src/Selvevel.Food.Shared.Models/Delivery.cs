/*
 * Delivery model that extends the shared foundation with a customer name, a timeslot, route
 * geometry, a checksum and child lists. RouteLegs packs points into the private RouteData blob as
 * pairs of 4-byte floats, latitude then longitude. It unpacks them lazily when the sequence is
 * enumerated. ChecksumProperties lists the property names tied to Checksum, which cannot be
 * assigned from outside the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using Selvevel.Food.Shared;

namespace Selvevel.Food.Shared.Models
{
    public class Delivery : Selvevel.Shared.Models.DeliveryFoundation, IDbChecksum
    {
        private string customerName;
        private DateTime? expectedDeliveryOriginal;
        private TimeSpan? timeslotStart;
        private TimeSpan? timeslotEnd;

        [StringLength(250)]
        public string CustomerName
        {
            get => this.customerName;
            set => this.Set<string>(ref this.customerName, ref value, nameof (CustomerName));
        }

        public DateTime? ExpectedDeliveryOriginal
        {
            get => this.expectedDeliveryOriginal;
            set => this.Set<DateTime?>(ref this.expectedDeliveryOriginal, ref value, nameof (ExpectedDeliveryOriginal));
        }

        [StringLength(1000)]
        public string Report { get; set; }

        /// <summary>Contains an array of coordinates: lat long.</summary>
        private byte[] RouteData { get; set; }

        /// <summary>Contains an array of coordinates: lat long.</summary>
        [NotMapped]
        public IEnumerable<Point> RouteLegs
        {
            // Each 8-byte record is a latitude float followed by a longitude float, in machine
            // byte order, so 16 bytes yield two points. A trailing record shorter than 8 bytes
            // makes ToSingle throw once the loop reaches it.
            get {
                if (this.RouteData != null && this.RouteData.Length != 0)
                {
                    for (int index = 0; index < this.RouteData.Length; index += 8)
                    {
                        // Because of yield, RouteData is read only when the sequence is
                        // enumerated, not when the getter is called. A later set therefore changes
                        // what a not-yet-enumerated sequence returns.
                        byte[] lat = this.RouteData.Skip(index).Take(4).ToArray();
                        byte[] lng = this.RouteData.Skip(index + 4).Take(4).ToArray();
                        yield return new Point(BitConverter.ToSingle(lat, 0), BitConverter.ToSingle(lng, 0));
                    }
                }
            }
            set
            {
                // Null clears the blob. An empty sequence instead stores a zero-length array,
                // which the getter also reads as no points.
                if (value == null)
                {
                    this.RouteData = null;
                }
                else
                {
                    using MemoryStream memoryStream = new MemoryStream();
                    foreach (Point point in value)
                    {
                        // GetBytes on a float yields exactly 4 bytes in machine byte order, the
                        // same layout the getter reads back.
                        memoryStream.Write(BitConverter.GetBytes(point.Lat), 0, 4);
                        memoryStream.Write(BitConverter.GetBytes(point.Lng), 0, 4);
                    }
                    memoryStream.Position = 0L;
                    this.RouteData = memoryStream.ToArray();
                }
            }
        }

        public TimeSpan? TimeslotStart
        {
            get => this.timeslotStart;
            set => this.Set<TimeSpan?>(ref this.timeslotStart, ref value, nameof (TimeslotStart));
        }

        public TimeSpan? TimeslotEnd
        {
            get => this.timeslotEnd;
            set => this.Set<TimeSpan?>(ref this.timeslotEnd, ref value, nameof (TimeslotEnd));
        }

        public DeliveryType Type { get; set; }

        public Address Address { get; set; }

        public DeliveryRoute DeliveryRoute { get; set; }

        public GeoLocation GeoLocation { get; set; }

        /// <summary>
        /// The private setter means only this class can assign the checksum.
        /// </summary>
        public int Checksum { get; private set; }

        /// <summary>
        /// Returns a new eleven-name array on every access, so callers never share or modify a
        /// common copy.
        /// </summary>
        public static IReadOnlyCollection<string> ChecksumProperties => new string[11]
        {
            "AddressId",
            "Comments",
            "Delivered",
            "DeliveryDate",
            "Distance",
            "ExpectedDelivery",
            "Name",
            "Position",
            "Route",
            "Signature",
            "Time"
        };

        public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

        public List<FileLink> Files { get; set; } = new List<FileLink>();

        public List<PackingSlip> PackingSlips { get; set; } = new List<PackingSlip>();

        public List<SalesOrder> SalesOrders { get; set; } = new List<SalesOrder>();
    }
}
