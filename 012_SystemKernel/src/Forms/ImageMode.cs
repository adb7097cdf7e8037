/*
 * Chooses whether a child form image is a background or thumbnail.
 */
namespace SystemKernel.Forms
{
    public enum ImageMode
    {
        Background,
        Thumbnail
    }
}
