// Stand-in for the map control library (WPF): the layer interface. Compiled here, but not run (no WPF under Mono).
namespace Ptv.XServer.Controls.Map.Layers
{
    /// <summary>
    /// A layer of the map control.
    /// </summary>
    public interface ILayer
    {
        string Name { get; }
    }
}
