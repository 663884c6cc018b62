/* Stand-in for the three window-manager calls of Windows' user32.dll that the editors use to dock
 * the engine windows. These machines have no such host, so each call does nothing and reports
 * success. Built with gcc into libuser32.so; each importing assembly's .config maps user32.dll to
 * it. */
void *SetParent(void *child, void *newParent)
{
    return 0;
}

int MoveWindow(void *handle, int x, int y, int width, int height, int repaint)
{
    return 1;
}

int SetForegroundWindow(void *handle)
{
    return 1;
}
