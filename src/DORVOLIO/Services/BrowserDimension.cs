/*
 * Holds a pair of integer width and height values with no behavior.
 */
namespace DORVOLIO.Services;

public class BrowserDimension
{
    public int Width { get; set; }
    public int Height { get; set; }
}
