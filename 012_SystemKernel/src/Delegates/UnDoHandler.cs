/*
 * Callback taking an untyped undo payload; IChildForm.UpdateImage accepts one.
 */
namespace SystemKernel.Delegates
{
    public delegate void UnDoHandler(object doData);
}
