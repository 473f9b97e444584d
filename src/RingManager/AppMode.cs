namespace obverel.brilator.RingManager
{
    /// <summary>
    /// Operating mode the application runs in: Customer, Manager or Admin.
    /// </summary>
    public enum AppMode
    {
        Customer,
        Manager,
        Admin
    }
}
