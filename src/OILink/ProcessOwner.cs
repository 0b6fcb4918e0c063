/*
 * Declares members for ending a process and for locking and releasing a local mutex.
 */
namespace OILink
{
    public interface ProcessOwner
    {
        void endProcess();

        void ReleaseLocalMutex();

        void LockLocalMutex();
    }
}
