namespace BraviVio
{
    /// <summary>
    /// The kinds of item an archive holds.
    /// </summary>
    public enum ContainerClass
    {
        Mail,
        Contact,
        Appointment
    }
}
