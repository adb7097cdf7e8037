/*
 * Status text signature with slot index, text and hint, matching IWinForm.UpdateStateText.
 */
namespace SystemKernel.Delegates
{
    public delegate void UpdateStateTextHandler(int index, string text, string hint);
}
