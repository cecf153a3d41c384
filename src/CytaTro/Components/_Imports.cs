/*
 * Declares a class whose single Execute method does nothing.
 */
namespace CytaTro.Components
{
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
