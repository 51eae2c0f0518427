using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for Customer
    /// </summary>
    /// <seealso cref="CustomerFoundation" />
    public abstract class CustomerBase : CustomerFoundation
    {
        /// <summary>
        /// Gets or sets a value indicating whether to apply the invoice discount to the packaging.
        /// </summary>
        /// <value>
        /// <c>true</c> if [apply invoice discount to packaging]; otherwise, <c>false</c>.
        /// </value>
        public bool ApplyInvoiceDiscountToPackaging
        {
            get => applyInvoiceDiscountToPackaging;
            // Like every stored property in this file, the setter goes through Set rather than
            // assigning the field, so the base class handles each change in the same way.
            set => Set(ref applyInvoiceDiscountToPackaging, value);
        }

        /// <summary>
        /// Gets or sets the bank account.
        /// </summary>
        /// <value>
        /// The bank account.
        /// </value>
        [StringLength(50)]
        public string BankAccount
        {
            get => bankAccount;
            set => Set(ref bankAccount, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [direct invoice].
        /// </summary>
        /// <value>
        /// <c>true</c> if [direct invoice]; otherwise, <c>false</c>.
        /// </value>
        public bool DirectInvoice
        {
            get => directInvoice;
            set => Set(ref directInvoice, value);
        }

        /// <summary>
        /// Gets or sets the discount percentage.
        /// </summary>
        /// <value>
        /// The discount percentage.
        /// </value>
        public float? DiscountPercentage
        {
            get => discountPercentage;
            // Null and zero are separate states here. Null means no discount was given, and
            // nothing in this class turns one into the other.
            set => Set(ref discountPercentage, value);
        }

        /// <summary>
        /// Gets or sets the extra1.
        /// </summary>
        /// <value>
        /// The extra1.
        /// </value>
        public string Extra1
        {
            get => extra1;
            set => Set(ref extra1, value);
        }

        /// <summary>
        /// Gets or sets the extra2.
        /// </summary>
        /// <value>
        /// The extra2.
        /// </value>
        public string Extra2
        {
            get => extra2;
            set => Set(ref extra2, value);
        }

        /// <summary>
        /// Gets or sets the extra3.
        /// </summary>
        /// <value>
        /// The extra3.
        /// </value>
        public string Extra3
        {
            get => extra3;
            set => Set(ref extra3, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [hide price on packing slip].
        /// </summary>
        /// <value>
        /// <c>true</c> if [hide price on packing slip]; otherwise, <c>false</c>.
        /// </value>
        public bool HidePriceOnPackingSlip
        {
            get => hidePriceOnPackingSlip;
            set => Set(ref hidePriceOnPackingSlip, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [hide price in the webshop].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [hide price in the webshop]; otherwise, <c>false</c>.
        /// </value>
        public bool HidePriceInWebshop
        {
            get => hidePriceInWebshop;
            set => Set(ref hidePriceInWebshop, value);
        }

        /// <summary>
        /// Gets or sets the invoice customer identifier.
        /// </summary>
        /// <value>
        /// The invoice customer identifier.
        /// </value>
        public int? InvoiceCustomerId
        {
            get => invoiceCustomerId;
            // This key and the InvoiceCustomer navigation on Customer are set independently.
            // Nothing here keeps them in step.
            set => Set(ref invoiceCustomerId, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [invoice packaging].
        /// </summary>
        /// <value>
        /// <c>true</c> if [invoice packaging]; otherwise, <c>false</c>.
        /// </value>
        public bool? InvoicePackaging
        {
            get => invoicePackaging;
            // This is a three-state flag. Null is kept apart from false, so code reading it must
            // decide what an unset value means.
            set => Set(ref invoicePackaging, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is blocked.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is blocked; otherwise, <c>false</c>.
        /// </value>
        public bool IsBlocked
        {
            // This is a plain flag. Nothing in this class checks it before other properties are
            // changed.
            get => isBlocked;
            set => Set(ref isBlocked, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled for the Webshop.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled for the Webshop; otherwise, <c>false</c>.
        /// </value>
        public bool IsWebshopEnabled
        {
            get => isWebshopEnabled;
            set => Set(ref isWebshopEnabled, value);
        }

        /// <summary>
        /// Gets or sets the mandate identifier.
        /// </summary>
        /// <value>
        /// The mandate identifier.
        /// </value>
        [StringLength(50)]
        public string MandateId
        {
            // MandateId and MandateSignatureDate are independent. Either can be set without the
            // other.
            get => mandateId;
            set => Set(ref mandateId, value);
        }

        /// <summary>
        /// Gets or sets the mandate signature date.
        /// </summary>
        /// <value>
        /// The mandate signature date.
        /// </value>
        public DateTime? MandateSignatureDate
        {
            get => mandateSignatureDate;
            set => Set(ref mandateSignatureDate, value);
        }

        /// <summary>
        /// Gets or sets the type packaging selection.
        /// </summary>
        /// <value>
        /// The type of the packaging selection.
        /// </value>
        public PackagingSelectionTypes PackagingSelection
        {
            get => packagingSelection;
            // The default is the enum's zero value until it is assigned.
            set => Set(ref packagingSelection, value);
        }

        /// <summary>
        /// Gets or sets the payment condition identifier.
        /// </summary>
        /// <value>
        /// The payment condition identifier.
        /// </value>
        public int? PaymentConditionId
        {
            get => paymentConditionId;
            set => Set(ref paymentConditionId, value);
        }

        /// <summary>
        /// Gets or sets the price list identifier.
        /// </summary>
        /// <value>
        /// The price list identifier.
        /// </value>
        public int? PriceListId
        {
            get => priceListId;
            set => Set(ref priceListId, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [print invoice].
        /// </summary>
        /// <value>
        /// <c>true</c> if [print invoice]; otherwise, <c>false</c>.
        /// </value>
        public bool PrintInvoice
        {
            get => printInvoice;
            set => Set(ref printInvoice, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [print packing slip].
        /// </summary>
        /// <value>
        /// <c>true</c> if [print packing slip]; otherwise, <c>false</c>.
        /// </value>
        public bool PrintPackingSlip
        {
            get => printPackingSlip;
            set => Set(ref printPackingSlip, value);
        }

        /// <summary>
        /// Gets or sets the route.
        /// </summary>
        [StringLength(50)]
        public string Route
        {
            get => route;
            set => Set(ref route, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [send invoice email].
        /// </summary>
        /// <value>
        /// <c>true</c> if [send invoice email]; otherwise, <c>false</c>.
        /// </value>
        public bool SendInvoiceEmail
        {
            get => sendInvoiceEmail;
            set => Set(ref sendInvoiceEmail, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [send packing slip email].
        /// </summary>
        /// <value>
        /// <c>true</c> if [send packing slip email]; otherwise, <c>false</c>.
        /// </value>
        public bool SendPackingSlipEmail
        {
            get => sendPackingSlipEmail;
            set => Set(ref sendPackingSlipEmail, value);
        }

        /// <summary>
        /// Gets or sets the tax strategy.
        /// </summary>
        /// <value>
        /// The tax strategy.
        /// </value>
        public TaxStrategy TaxStrategy
        {
            get => taxStrategy;
            // Like PackagingSelection, the default is the enum's zero value.
            set => Set(ref taxStrategy, value);
        }

        private bool directInvoice;
        private float? discountPercentage;
        private string extra1;
        private string extra2;
        private string extra3;
        private bool applyInvoiceDiscountToPackaging;
        private bool hidePriceOnPackingSlip;
        private bool hidePriceInWebshop;
        private string bankAccount;
        private int? invoiceCustomerId;
        private bool? invoicePackaging;
        private bool isBlocked;
        /// <summary>
        /// A new customer starts enabled for the webshop. Changing this default affects every newly
        /// created instance, not stored rows that are loaded over it.
        /// </summary>
        private bool isWebshopEnabled = true;
        private string mandateId;
        private DateTime? mandateSignatureDate;
        private PackagingSelectionTypes packagingSelection;
        private int? paymentConditionId;
        private int? priceListId;
        /// <summary>
        /// Printing and e-mailing of invoices and packing slips start switched on: printInvoice,
        /// printPackingSlip, sendInvoiceEmail and sendPackingSlipEmail. A fresh instance opts in to
        /// all four.
        /// </summary>
        private bool printInvoice = true;
        private bool printPackingSlip = true;
        private string route;
        private bool sendInvoiceEmail = true;
        private bool sendPackingSlipEmail = true;
        private TaxStrategy taxStrategy;
    }

    /// <summary>
    /// This structure represents a row in <see cref="CustomerBase"/>.
    /// </summary>
    public class Customer : CustomerBase, IDbChecksum, IHasAttributes
    {
        /// <summary>
        /// The unique ID of this <see cref="Customer"/>.
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        /// <value>
        /// The account number.
        /// </value>
        [Required]
        [StringLength(50)]
        public string AccountNumber
        {
            get => accountNumber;
            // The field starts null, so a new Customer fails [Required] validation until an
            // account number is assigned.
            set => Set(ref accountNumber, value);
        }

        /// <summary>
        /// Gets the list of addresses.
        /// </summary>
        /// <value>
        /// The list of addresses.
        /// </value>
        public List<CustomerAddressBinding> Addresses { get; set; } = new List<CustomerAddressBinding>();

        /// <summary>
        /// The list of attribute data entries for this customer.
        /// </summary>
        public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

        /// <summary>
        /// The delivery day collection for this <see cref="Customer"/>.
        /// </summary>
        public List<DeliveryDay> DeliveryDays { get; set; } = new List<DeliveryDay>();

        /// <summary>
        /// The collection of <see cref="DeliveryMethodBase"/> for this <see cref="Customer"/>.
        /// </summary>
        public List<CustomerDeliveryMethod> DeliveryMethods { get; set; } = new List<CustomerDeliveryMethod>();

        /// <summary>
        /// Gets the e-mail addresses related to this customer.
        /// </summary>
        /// <value>
        /// The e-mail addresses.
        /// </value>
        public List<EmailAddress> EmailAddresses { get; set; } = new List<EmailAddress>();

        /// <summary>
        /// Gets or sets the customer's inventory.
        /// </summary>
        /// <value>
        /// The inventory.
        /// </value>
        public List<CustomerInventory> Inventory { get; set; } = new List<CustomerInventory>();

        /// <summary>
        /// Gets the invoice customer.
        /// </summary>
        /// <value>
        /// The invoice customer.
        /// </value>
        public Customer InvoiceCustomer { get; set; }

        /// <summary>
        /// Gets the payment condition.
        /// </summary>
        /// <value>
        /// The payment condition.
        /// </value>
        public PaymentCondition PaymentCondition { get; set; }

        /// <summary>
        /// Gets the price list.
        /// </summary>
        /// <value>
        /// The price list.
        /// </value>
        public PriceList PriceList { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is system.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is system; otherwise, <c>false</c>.
        /// </value>
        [NotMapped]
        public bool IsSystem => CustomerId == SystemCustomerId;

        /// <summary>
        /// Gets the checksum.
        /// </summary>
        /// <value>
        /// The checksum.
        /// </value>
        public int Checksum { get; private set; }

        /// <summary>
        /// System customer ID.
        /// </summary>
        [NotMapped]
        public const int SystemCustomerId = -1;

        /// <summary>
        /// System customer name
        /// </summary>
        [NotMapped]
        public const string SystemCustomerName = "__SYSTEM";

        /// <summary>
        /// Gets the country of the customer.
        /// </summary>
        public string? GetCountry()
        {
            // The list is initialised, but its public setter lets it be replaced with null, for
            // example by a deserializer. Without this guard, the lookups below would throw.
            if (Addresses is null)
            {
                return null;
            }

            // The order of preference is a Visit address, then a ConstructionSite address, then
            // the first binding of any type. For bindings [Undefined, ConstructionSite], the
            // ConstructionSite binding is used. If a type occurs twice, the first in list order
            // wins.
            var address = GetAddress(AddressType.Visit) ??
                GetAddress(AddressType.ConstructionSite) ??
                Addresses.FirstOrDefault();

            // A binding without a loaded Address returns null rather than falling through to the
            // next candidate. The same happens for an address whose Country is null.
            return address == null ? null : address.Address?.Country;

            // This is only called after the null check above, so Addresses is non-null here.
            CustomerAddressBinding GetAddress(AddressType type)
                => Addresses.FirstOrDefault(a => a.Type == type);
        }

        /// <summary>
        /// The set of properties that will be included in the checksum.
        /// </summary>
        public static IReadOnlyCollection<string> ChecksumProperties =>
            new string[]
            {
                "AccountNumber",
                "Comments",
                "Extra1",
                "Extra2",
                "Extra3",
                "Name",
                "Phone",
                "PriceListId",
                "Route",
                "SearchName",
                "VatNumber",
            };

        /// <summary>
        /// This backs AccountNumber, which is listed in ChecksumProperties by name.
        /// </summary>
        private string accountNumber;
    }

    /// <summary>
    /// Links a customer to an address and records the role that address plays for the customer,
    /// with an optional comment.
    /// </summary>
    public class CustomerAddressBinding
    {
        /// <summary>
        /// Constructor of CustomerAddressBinding.
        /// </summary>
        public CustomerAddressBinding() {}

        /// <summary>
        /// Constructor with address and type.
        /// </summary>
        /// <param name="address">The Address.</param>
        /// <param name="type">The AddressType, will default to undefined type.</param>
        public CustomerAddressBinding(Address address, AddressType type = AddressType.Undefined)
        {
            // Only the navigation is set. AddressId stays 0 until the address is saved or assigned
            // explicitly.
            Address = address;
            Type = type;
        }

        /// <summary>
        /// Constructor with AddressId and type.
        /// </summary>
        /// <param name="addressId">The AddressId.</param>
        /// <param name="type">The AddressType, will default to undefined type.</param>
        public CustomerAddressBinding(int addressId, AddressType type = AddressType.Undefined)
        {
            // Only the key is set. Address stays null, so GetCountry returns null for this binding
            // until the address is loaded.
            AddressId = addressId;
            Type = type;
        }

        /// <summary>
        /// Gets the address id.
        /// </summary>
        public int AddressId { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        [StringLength(250)]
        public string? Comment { get; set; }

        /// <summary>
        /// The customer id.
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// The unique value for the type of address.
        /// </summary>
        public AddressType Type { get; set; }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        public Address Address { get; set; }
    }
}
