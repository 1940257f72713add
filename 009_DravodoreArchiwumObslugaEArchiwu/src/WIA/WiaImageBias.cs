/*
 * Bias values for ShowAcquireImage and ShowSelectItems, which both default to MaximizeQuality.
 */
using System.Runtime.InteropServices;

namespace WIA
{
    [Guid("19E509B8-519E-48DE-90DC-D732144F7B9A")]
    public enum WiaImageBias
    {
        MinimizeSize = 65536,
        MaximizeQuality = 131072,
    }
}
