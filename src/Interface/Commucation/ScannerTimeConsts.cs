/*
 * Timing values held in static fields rather than constants, so they can be reassigned at run
 * time.
 */
namespace CALVILOR.Device.Core.Interface.Commucation
{
    public static class ScannerTimeConsts
    {
        public static long TIMER_INTERVAL_QUANTUM = 166;
        public static long SCAN_RATE_FAST_INTERNAL = 300;
        public static long SCAN_RATE_SLOW_DATA = 900;
        public static long SCAN_RATE_FAST_CLOCK = 60;
    }
}
