using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// This structure represents a single <see cref="SalesOrderLine"/> on a <see cref="SalesOrder"/>.
    /// </summary>
    public class SalesOrderLine : SalesOrderLineFoundation, IDbChecksum, IHasAttributes
    {
        /// <summary>
        /// The constructor for <see cref="SalesOrderLine"/>.
        /// </summary>
        public SalesOrderLine()
        {
            // LinePrice is recomputed whenever Quantity or UnitPrice changes, so this relies on
            // Set raising PropertyChanged with those names. A LinePrice assigned directly holds
            // only until the next change to either of them.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Quantity) || e.PropertyName == nameof(UnitPrice))
                {
                    // Rounding here is to 3 decimals, while SalesOrder.GetPrice rounds to 2. For
                    // example, 2 × 1.2346 = 2.4692 gives 2.469. Math.Round's default rounds
                    // midpoints to even.
                    LinePrice = System.Math.Round(Quantity * UnitPrice, 3);
                }
            };
        }

        /// <summary>
        /// The unique ID of this <see cref="SalesOrderLine"/>.
        /// </summary>
        public int SalesOrderLineId { get; set; }

        /// <summary>
        /// Gets or sets the batch.
        /// </summary>
        /// <value>
        /// The batch.
        /// </value>
        [StringLength(50)]
        public string Batch
        {
            get => batch;
            set => Set(ref batch, value);
        }

        /// <summary>
        /// Gets the checksum.
        /// </summary>
        /// <value>
        /// The checksum.
        /// </value>
        public int Checksum { get; private set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        [StringLength(250)]
        public string Comments
        {
            get => comments;
            set => Set(ref comments, value);
        }

        /// <summary>
        /// Gets or sets the <see cref="BatchInfo"/>.
        /// </summary>
        public BatchInfo BatchInfo { get; set; }

        /// <summary>
        /// Gets or sets the origin.
        /// </summary>
        public EntityOrigin Origin
        {
            get => origin;
            set => Set(ref origin, value);
        }

        /// <summary>
        /// Gets or sets the pieces.
        /// </summary>
        /// <value>
        /// The pieces.
        /// </value>
        public decimal? Pieces
        {
            get => pieces;
            // Null means no piece count, which is distinct from zero.
            set => Set(ref pieces, value);
        }

        /// <summary>
        /// The ID of this <see cref="SalesOrderLine"/> that will be imported into an external
        /// system. If this ID is specified the external system <b>must</b> ensure that this ID
        /// is stored, as this ID can be used to connect the imported <see cref="SalesOrderLine"/>
        /// with the current <see cref="SalesOrderLine"/>. This is used in many subsequent exports.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ExchangeId { get; set; } = System.Guid.NewGuid().ToString();

        /// <summary>
        /// Gets or sets the <see cref="Item"/> that was added in this <see cref="SalesOrderLine"/>.
        /// </summary>
        public Item Item { get; set; }

        /// <summary>
        /// Gets or sets the selected options.
        /// </summary>
        /// <value>
        /// The selected options.
        /// </value>
        [NotMapped]
        public IEnumerable<int> SelectedOptions
        {
            // Same scheme as ProductionOrder.Operators: decoded on every read, with a null blob
            // read as empty. Changes are stored only by assigning a new sequence.
            get => ByteArrayHelper.GetValue<int>(SelectedOptionData ?? System.Array.Empty<byte>());
            set
            {
                // SetValue bypasses Set, so the notification is raised explicitly on the next
                // line.
                ByteArrayHelper.SetValue(ref SelectedOptionData, value);
                NotifyPropertyChanged(nameof(SelectedOptions));
            }
        }

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        public SalesOrder SalesOrder { get; set; }

        /// <summary>
        /// True if the production stickers have been printed.
        /// </summary>
        public bool ProductionStickersPrinted { get; set; }

        /// <summary>
        /// The selected options, stored as bytes.
        /// </summary>
        private byte[] SelectedOptionData;

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        [StringLength(50)]
        [Required]
        // The empty string constant needs to stay here.
        // Otherwise the JavaScript websocket client will fail on unit.trim().
        public string Unit
        {
            get => unit;
            set => Set(ref unit, value);
        }

        /// <summary>
        /// The VAT of this line.
        /// </summary>
        public Vat Vat { get; set; }

        /// <summary>
        /// The list of attribute data entries for this line.
        /// </summary>
        public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

        /// <summary>
        /// List of transactions.
        /// </summary>
        public List<SalesOrderLineTransaction> Transactions { get; set; } = new List<SalesOrderLineTransaction>();

        /// <summary>
        /// The set of properties that will be included in the checksum.
        /// </summary>
        public static IReadOnlyCollection<string> ChecksumProperties =>
            new string[]
            {
                "Description",
                "Discount",
                "ItemId",
                "LinePrice",
                "Name",
                "Position",
                "Quantity",
                "QuantityOrdered",
                "Unit",
                "UnitOrdered",
                "UnitPrice",
                "UnitWeight",
                "VatId",
            };

        private string batch;
        private string comments;
        private EntityOrigin origin;
        private string unit = string.Empty;
        private decimal? pieces;
    }
}
