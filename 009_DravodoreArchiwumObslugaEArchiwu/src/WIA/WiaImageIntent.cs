/*
 * Intent values for ShowAcquireImage and ShowSelectItems, which both default to UnspecifiedIntent,
 * which is zero.
 */
using System.Runtime.InteropServices;

namespace WIA
{
    [Guid("6165F914-C665-442C-B90B-D73DE216BE77")]
    public enum WiaImageIntent
    {
        UnspecifiedIntent = 0,
        ColorIntent = 1,
        GrayscaleIntent = 2,
        TextIntent = 4,
    }
}
