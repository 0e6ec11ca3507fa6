using UnityEngine;
using UnityEngine.UI;

public static class ImageExtension
{
    /// <summary>
    /// Tints the image from the top colour to the bottom one. An Image holds one colour and nothing
    /// draws the gradient here, so it keeps the top colour.
    /// </summary>
    public static void OverrideDoubleColor(this Image image, Color top, Color bottom)
    {
        image.color = top;
    }
}
