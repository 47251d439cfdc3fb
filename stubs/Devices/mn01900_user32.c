/* Stand-in for the two user32 calls of MN01900's CSousin (067) under Mono (not Windows), where
 * user32 does not exist: GetScrollPos (the scoreboard's RichTextBox is never scrolled by the
 * program: 0, the top) and SendMessageA (the scroll messages WM_VSCROLL/WM_HSCROLL: nothing to do).
 * Built by 067's csproj into libmn01900_user32.so and mapped in MiteVio.DRADEBEX.MN01900.dll.config. */
int GetScrollPos(void *hWnd, int nBar)
{
    (void)hWnd; (void)nBar;
    return 0;
}

int SendMessageA(void *hWnd, int wMsg, int wParam, void *lParam)
{
    (void)hWnd; (void)wMsg; (void)wParam; (void)lParam;
    return 0;
}
