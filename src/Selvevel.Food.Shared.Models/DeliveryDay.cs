/*
 * A delivery day rule: either a weekday or a specific date. It carries an order deadline, an
 * optional delivery window, a blocking flag and a route. Setting Date also sets Day to that date's
 * weekday, while setting Day alone leaves Date unchanged. DeliveryDay adds a Guid id and the
 * optional customer, delivery method or supplier the rule belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public class DeliveryDayBase : Selvevel.Shared.Models.ModelBase
    {
        private string comments;
        private DayOfWeek day;
        private DateTime? date;
        /// <summary>
        /// Zero unless the two-argument constructor or the setter assigns a deadline.
        /// </summary>
        private TimeSpan deadline = TimeSpan.Zero;
        private TimeSpan? deliveryFrom;
        private TimeSpan? deliveryTo;
        private bool forceDeadlineOverDefault;
        private bool isBlocked;
        private string route;

        public DeliveryDayBase()
        {
        }

        /// <summary>
        /// Goes through the Day setter, so the base Set helper handles the change.
        /// </summary>
        public DeliveryDayBase(DayOfWeek day) => this.Day = day;

        public DeliveryDayBase(DayOfWeek day, TimeSpan deadline)
        {
            this.Day = day;
            this.Deadline = deadline;
        }

        [StringLength(50)]
        public string Comments
        {
            get => this.comments;
            set => this.Set<string>(ref this.comments, ref value, nameof (Comments));
        }

        public DayOfWeek Day
        {
            get => this.day;
            set => this.Set<DayOfWeek>(ref this.day, ref value, nameof (Day));
        }

        public DateTime? Date
        {
            get => this.date;
            set
            {
                // Day changes only when Set returns true and the new Date has a value. Clearing
                // Date to null keeps the last Day.
                if (!this.Set<DateTime?>(ref this.date, ref value, nameof (Date)) || !value.HasValue)
                    return;
                this.Day = value.Value.DayOfWeek;
            }
        }

        public TimeSpan Deadline
        {
            get => this.deadline;
            set => this.Set<TimeSpan>(ref this.deadline, ref value, nameof (Deadline));
        }

        public TimeSpan? DeliveryFrom
        {
            get => this.deliveryFrom;
            set => this.Set<TimeSpan?>(ref this.deliveryFrom, ref value, nameof (DeliveryFrom));
        }

        public TimeSpan? DeliveryTo
        {
            get => this.deliveryTo;
            set => this.Set<TimeSpan?>(ref this.deliveryTo, ref value, nameof (DeliveryTo));
        }

        public bool ForceDeadlineOverDefault
        {
            get => this.forceDeadlineOverDefault;
            set => this.Set<bool>(ref this.forceDeadlineOverDefault, ref value, nameof (ForceDeadlineOverDefault));
        }

        public bool IsBlocked
        {
            get => this.isBlocked;
            set => this.Set<bool>(ref this.isBlocked, ref value, nameof (IsBlocked));
        }

        [StringLength(50)]
        public string Route
        {
            get => this.route;
            set => this.Set<string>(ref this.route, ref value, nameof (Route));
        }
    }

    public class DeliveryDay : DeliveryDayBase
    {
        /// <summary>
        /// Each new instance gets a fresh Guid unless one is assigned.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public DeliveryDay()
        {
        }

        /// <summary>
        /// Sets only CustomerId among the owner keys and leaves Deadline at zero.
        /// </summary>
        public DeliveryDay(int? customerId, DayOfWeek day)
        {
            this.CustomerId = customerId;
            this.Day = day;
        }

        public int? CustomerId { get; set; }

        public int? DeliveryMethodId { get; set; }

        public int? SupplierId { get; set; }
    }
}
