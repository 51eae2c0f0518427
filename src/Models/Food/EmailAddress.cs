/*
 * Models an email address with a set of EmailTypes flags, and picks out the addresses subscribed
 * to a given type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class EmailAddress : EmailAddressFoundation
{
    public int Id { get; set; }

    public int CustomerId { get; set; }
}

public class EmailAddressFoundation : ModelBase
{
    private string content = string.Empty;
    /// <summary>
    /// New addresses start with all five listed types enabled.
    /// </summary>
    private EmailTypes types = EmailTypes.PackingSlip | EmailTypes.OrderConfirmation | EmailTypes.DeliveryDocument | EmailTypes.Invoice | EmailTypes.Newsletter;

    [EmailAddress]
    [Required]
    [StringLength(254)]
    public string Content
    {
        get => content;
        set => Set(ref content, ref value);
    }

    public EmailTypes Types
    {
        get => types;
        set => Set(ref types, ref value);
    }
}

public static class EmailAddressExtensions
{
    public static string[] GetRecipientsForType(this IEnumerable<EmailAddressFoundation> emails, EmailTypes type)
    {
        // HasFlag requires every bit of type, so a combined type matches only addresses carrying
        // all its flags; results keep the input order.
        return emails.Where(e => e.Types.HasFlag(type)).Select(e => e.Content).ToArray();
    }
}
