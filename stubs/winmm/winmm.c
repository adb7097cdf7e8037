/*
 * Stand-in for the Windows multimedia library winmm.dll, of which the program calls only PlaySound
 * (006 Common.TestQuestion.AnswerQuestions: the warning sound at half and a third of a timed test).
 * There is no sound device here: nothing is played and PlaySound answers FALSE, as winmm does when
 * it cannot play the sound. Built with gcc by Common.csproj; Mono finds it as libwinmm.so for [DllImport("winmm.dll")].
 */
int PlaySound(const char *sound, int module, int flags)
{
    (void)sound;
    (void)module;
    (void)flags;
    return 0;
}
