using System.Linq;

namespace xRouteToll
{
    /// <summary>
    /// Lists the time events of a tour.
    /// </summary>
    public class TimeEventsForm : GridForm
    {
        public TimeEventsForm(XServer.Tour tour) : base("Time events")
        {
            update(tour);
        }

        /// <summary>
        /// Rebinds the grid to the tour's time events; the end of an event is its start time plus
        /// its period.
        /// </summary>
        public void update(XServer.Tour tour)
        {
            int index = 0;
            grid.DataSource = tour.wrappedTimeEvents?.Select(te => new
            {
                index = index++,
                type = te.type.ToString(),
                startTime = te.startTime,
                period = te.period,
                end = te.startTime + te.period,
                segmentIdx = te.segmentIdx
            }).ToArray();
        }
    }
}
