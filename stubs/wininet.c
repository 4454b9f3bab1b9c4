/* Stand-in for winInet.dll's InternetGetConnectedState, which src/MSN.cs calls. Under Mono on
   Linux the program loads this as libwinInet.so from its output folder; it always answers
   "connected". */
int InternetGetConnectedState(int *flags, int reserved)
{
    *flags = 0;
    return 1;
}
