/*
 * Stand-in for kernel32.dll's SetThreadExecutionState, so that the program's keep-awake call
 * runs on Linux under Mono. It keeps the requested state and hands back the one before it; no
 * power setting of the machine changes.
 */
#define ES_CONTINUOUS 0x80000000u

static unsigned int executionState = ES_CONTINUOUS;

unsigned int SetThreadExecutionState(unsigned int esFlags)
{
	unsigned int previous = executionState;
	executionState = esFlags;
	return previous;
}
