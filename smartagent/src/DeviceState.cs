namespace smartagent
{
    /// <summary>
    /// Device states as the CTI server reports them in ExtensionStatus events and ExtensionState
    /// replies (the Status value that utils.callinfo.devicestate holds): -2 removed, -1 not
    /// found, 0 idle, 1 in use, 2 busy, 4 unavailable, 8 ringing, 9 ringing while in use
    /// (a call offered, shown as 回铃 on the extension tiles), 16 on hold.
    /// </summary>
    public enum DeviceState
    {
        BS_INVALID = -2,
        BS_FAILED = -1,
        BS_IDEL = 0,
        BS_INUSE = 1,
        BS_INPARK = 2,
        BS_UNAVAILABLE = 4,
        BS_RINGING = 8,
        BS_OFFERING = 9,
        BS_HOLD = 16
    }
}
