namespace Selvevel.Food.Shared;

/// <summary>
/// A model whose database row keeps a checksum over the properties named in its <c>ChecksumProperties</c>.
/// </summary>
public interface IDbChecksum
{
    int Checksum { get; }
}
