namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Model strucuture containing an Id and Checksum.
    /// </summary>
    public class SalesOrderChecksum
    {
        /// <summary>
        /// Get the Id.
        /// </summary>
        public int SalesOrderId { get; set; }

        /// <summary>
        /// Get the Checksum.
        /// </summary>
        public int Checksum { get; set; }
    }
}
