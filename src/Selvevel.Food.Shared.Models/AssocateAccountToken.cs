/*
 * Wraps a single token string. The parameterless constructor leaves Token as an empty string, not
 * null.
 */
namespace Selvevel.Food.Shared.Models
{
    public class AssocateAccountToken
    {
        public string Token { get; set; } = string.Empty;

        public AssocateAccountToken()
        {
        }

        public AssocateAccountToken(string token) => this.Token = token;
    }
}
