namespace rw5
{
    /// <summary>
    /// Enumerations shared by the statistics and chart windows.
    /// </summary>
    public class cEnum
    {
        /// <summary>
        /// The tabs of fStats, in tab order.
        /// </summary>
        public enum StatsIndexTab { SumStats, DailyStats, MthPaceStats, FixedOps, COGPStats, Staff, PercentDev, BayUtil, TechHours }

        /// <summary>
        /// The charted statistics of the summary, pace and store tabs.
        /// </summary>
        public enum StatType { Sales, CarCount, AvgTicket, HoursCount, HrsPerRO, SpiffsCount, ELR, ATR, LP, NetGP, GPLabor, LaborDollar, GPParts, PartsDollar, GPSublet, SubletDollar, GPFluids, FluidsDollar, GPTires, TiresDollar, MiscPartsPercent, HazWastePercent, DiscountPercent }

        /// <summary>
        /// The summary tab's statistics: the first six of StatType, then the score.
        /// </summary>
        public enum SummStatType { Sales, CarCount, AvgTicket, HoursCount, HrsPerRO, SpiffsCount, Score }

        /// <summary>
        /// The charted statistics of the deviation tabs (StatType without the dollar amounts).
        /// </summary>
        public enum DevStatType { Sales, CarCount, AvgTicket, HoursCount, HrsPerRO, SpiffsCount, ELR, ATR, LP, NetGP, GPLabor, GPParts, GPSublet, GPFluids, GPTires, MiscPartsPercent, HazWastePercent, DiscountPercent }

        /// <summary>
        /// The charted statistics of the daily goals tab.
        /// </summary>
        public enum DailyStatType { Sales, CarCount, HoursCount }

        /// <summary>
        /// The graphs of the part matrix window.
        /// </summary>
        public enum PartMatrixTabs { Avg, Markup, Tire }
    }
}
