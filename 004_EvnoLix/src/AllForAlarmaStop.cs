/*
 * Lets other code subscribe to an alarm-stop notification. OnAlarmaStop raises it with this object
 * as sender, and only when someone has subscribed.
 */
namespace EvnoLix
{
    class AllForAlarmaStop
    {
        public delegate void AlarmaStopEventHandler(object Sender, bool stopAlarma);
        public event AlarmaStopEventHandler AlarmaStopEvent;

        public void OnAlarmaStop(object tis, bool stopAlarma)
        {
            if (AlarmaStopEvent != null)
            {
                AlarmaStopEvent(this, stopAlarma);
            }
        }
    }
}
