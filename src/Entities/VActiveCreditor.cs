/*
 * Keyless row with one column, Cr, read from the v_active_creditors view.
 */
namespace Qualador.Server.Bankruptcy.Entities
{
    public class VActiveCreditor
    {
        public string Cr { get; set; } = null!;
    }
}
