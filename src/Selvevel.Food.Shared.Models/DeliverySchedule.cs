/*
 * Schedule entry that assigns a route and a user to either a date or a weekday. Each property
 * passes through the Set helper with its name. Unlike DeliveryDayBase, setting Date here does not
 * update WeekDay, so the two are independent values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public abstract class DeliveryScheduleBase : Selvevel.Shared.Models.ModelBase
    {
        private DateTime? date;
        /// <summary>
        /// Starts empty so Route is never null on a new instance. An empty string still fails
        /// Required validation, which rejects empty strings by default.
        /// </summary>
        private string route = string.Empty;
        private string userId;
        private DayOfWeek? weekDay;

        public DateTime? Date
        {
            get => this.date;
            set => this.Set<DateTime?>(ref this.date, ref value, nameof (Date));
        }

        /// <summary>Route identifier. Where the route the truck drives.</summary>
        [Required]
        [StringLength(50)]
        public string Route
        {
            get => this.route;
            set => this.Set<string>(ref this.route, ref value, nameof (Route));
        }

        /// <summary>Driver identifier. </summary>
        [StringLength(450)]
        public string UserId
        {
            get => this.userId;
            set => this.Set<string>(ref this.userId, ref value, nameof (UserId));
        }

        public DayOfWeek? WeekDay
        {
            get => this.weekDay;
            set => this.Set<DayOfWeek?>(ref this.weekDay, ref value, nameof (WeekDay));
        }
    }

    public class DeliverySchedule : DeliveryScheduleBase
    {
        /// <summary>
        /// Plain numeric key with no Set helper.
        /// </summary>
        public int Id { get; set; }
    }
}
