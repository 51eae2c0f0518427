/*
 * Route model that adds comments, a user id and the route's deliveries to the shared route
 * foundation; comments and user id are each capped at 450 characters. Comments and UserId pass
 * through the Set helper, and Deliveries starts as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public class DeliveryRoute : Selvevel.Shared.Models.DeliveryRouteFoundation
    {
        private string comments;
        private string userId;

        [StringLength(450)]
        public string Comments
        {
            get => this.comments;
            set => this.Set<string>(ref this.comments, ref value, nameof (Comments));
        }

        [StringLength(450)]
        public string UserId
        {
            get => this.userId;
            set => this.Set<string>(ref this.userId, ref value, nameof (UserId));
        }

        public List<Delivery> Deliveries { get; set; } = new List<Delivery>();
    }
}
