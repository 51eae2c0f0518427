/*
 * Holds a stored token with a byte PIN, an opaque Data payload, an expiry, a single-use flag and
 * an optional client link. A new instance gets a fresh Guid and the current UTC time; Expires has
 * no default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text.Json;

namespace Selvevel.Food.Shared.Models;

public sealed class AttributeToken
{
	public Guid Id { get; set; } = Guid.NewGuid();

	[Required, StringLength(32)]
	public byte[] PIN { get; set; } = Array.Empty<byte>();

	[Required]
	public byte[] Data { get; set; } = Array.Empty<byte>();

	public bool SingleUse { get; set; }

	public DateTime Expires { get; set; }

	public DateTime Created { get; set; } = DateTime.UtcNow;

	public int? ClientId { get; set; }
}
