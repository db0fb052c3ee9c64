namespace BraviVio
{
    /// <summary>
    /// A long running job that can be stopped.
    /// </summary>
    public interface ICancelable
    {
        void Cancel();
    }
}
