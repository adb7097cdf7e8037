/*
 * Event signature for image updates, carrying ImageUpdateEventArgs from the sender.
 */
using SystemKernel.Forms;

namespace SystemKernel.Delegates
{
    public delegate void ImageUpdateHandler(object sender, ImageUpdateEventArgs e);
}
