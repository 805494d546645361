/*
 * Wraps a single IndonetworkUserData in its data property and adds no other members or logic.
 */
namespace Obsalin
{
    public class IndonetworkUser
    {
        public IndonetworkUserData data { get; set; }
    }
}
