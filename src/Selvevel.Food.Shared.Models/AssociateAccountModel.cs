/*
 * Carries the claims and roles to associate with an account. The derived model adds whether the
 * link is single-use and how long it stays valid.
 */
using System;
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models
{
    public class AssociateAccountParameters
    {
        /// <summary>
        /// Both lists default to empty arrays, so an unset instance holds no nulls. The
        /// two-argument constructor stores whatever it is given, including null.
        /// </summary>
        public IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Claims { get; set; } = Array.Empty<System.Collections.Generic.KeyValuePair<string, string>>();

        public IEnumerable<string> Roles { get; set; } = Array.Empty<string>();

        public AssociateAccountParameters()
        {
        }

        public AssociateAccountParameters(
            IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> claims,
            IEnumerable<string> roles)
        {
            this.Claims = claims;
            this.Roles = roles;
        }
    }

    public class AssociateAccountModel : AssociateAccountParameters
    {
        /// <summary>
        /// If true the link can only be used once, before expiration.
        /// </summary>
        public bool SingleUse { get; set; }

        /// <summary>
        /// Defaults to TimeSpan.Zero when not set.
        /// </summary>
        public TimeSpan ValidFor { get; set; }
    }
}
