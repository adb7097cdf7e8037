/*
 * Progress report signature passing total length and current index, like
 * IWinForm.UpdateStateProcess.
 */
namespace SystemKernel.Delegates
{
    public delegate void UpdateProcessHandler(int length, int index);
}
