/*
 * Callback signature that receives the text to show in a status label.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    internal delegate void ShowStatusLabelDelegate(string text); 
}
