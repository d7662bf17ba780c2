namespace FenviLio
{
    // A page that shows a busy message over its content while it waits for the server.
    public interface IIsBusy
    {
        /// <summary>
        /// Sets the overlay text and shows the overlay.
        /// </summary>
        void ShowBusyMessage(string message);
        void HideBusyMessage();
    }
}
