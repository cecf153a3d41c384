/*
 * One menu entry with text, a link and nested entries.
 */
using System.Collections.Generic;

namespace CytaTro.Components;

public class DorvolioMenuItem
{
    public string Text { get; set; }
    public string Link { get; set; }
    public List<DorvolioMenuItem> SubItems { get; set; }
}
