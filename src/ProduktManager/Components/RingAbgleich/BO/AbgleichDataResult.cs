/*
 * Outcome of a data comparison: Ok when nothing differs, otherwise Differences.
 */
namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    enum AbgleichDataResult
    {
        Ok,
        Differences,
    }
}
