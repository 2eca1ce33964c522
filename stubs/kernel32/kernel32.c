/*
 * Stand-in for the one kernel32 function the program calls, SetThreadExecutionState, which Mono
 * has no entry point for. There is no screen saver to hold off here: the stand-in keeps the state
 * it is given and returns the one before, as the Windows function does. The program's config file
 * maps kernel32.dll to this library.
 */
static unsigned int execution_state = 0;

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = execution_state;
    execution_state = flags;
    return previous;
}
