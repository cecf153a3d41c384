/*
 * Lists three kinds of configuration item: button, checkbox and input box.
 */
namespace CytaTro.Components
{
    public enum ConfigItemType
    {
        Button,
        Checkbox,
        Inputbox
    }
}
