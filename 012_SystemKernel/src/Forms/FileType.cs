/*
 * Lists the four document kinds IWinForm.OpenFile can be asked to open.
 */
namespace SystemKernel.Forms
{
    public enum FileType
    {
        ImageFile,
        ExcelFile,
        WordFile,
        TextFile
    }
}
