using System.Linq;

namespace xRouteToll
{
    /// <summary>
    /// Lists the dynamic info of a route, one row per segment info.
    /// </summary>
    public class DynamicInfoForm : GridForm
    {
        public DynamicInfoForm(XServer.Route route) : base("Dynamic info")
        {
            update(route);
        }

        /// <summary>
        /// Rebinds the grid to the route's dynamic segment infos.
        /// </summary>
        public void update(XServer.Route route)
        {
            int index = 0;
            grid.DataSource = route.dynamicInfo?.wrappedSegmentInfos?.Select(dsi => new
            {
                index = index++,
                segmentIdx = dsi.segmentIdx,
                startTime = dsi.startTime,
                endTime = dsi.endTime
            }).ToArray();
        }
    }
}
