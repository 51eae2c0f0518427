/*
 * Pairs an integer id with an integer checksum; four empty subclasses give each entity kind its
 * own distinct type.
 */
namespace Selvevel.Food.Shared.Models;

public abstract class EntityChecksum
{
    public int Id { get; set; }

    public int Checksum { get; set; }
}

public class ItemChecksum : EntityChecksum
{
}

public class PriceListChecksum : EntityChecksum
{
}

public class CustomerChecksum : EntityChecksum
{
}

public class SupplierChecksum : EntityChecksum
{
}
