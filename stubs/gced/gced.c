/* Stand-in for the CAD host's native redraw entry point (gced.dll!gcedRedraw): this host has no
   display to redraw, so it only answers with the host's normal result (RTNORM). */
int gcedRedraw(long long *name, int mode)
{
    (void)name;
    (void)mode;
    return 5100;
}
