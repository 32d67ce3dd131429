// Stand-in for the SRDebugger debug panel and its SRF helper library: the panel's visibility, the behaviour base
// class its controls derive from, the field attribute, the options' change event and the two helpers the game
// calls. Nothing is drawn.
using UnityEngine;

/// <summary>Raised by SROptions when one of its options changes.</summary>
public delegate void SROptionsPropertyChanged(object sender, string propertyName);

public static class SRDebug
{
    public static readonly SRDebugger.DebugService Instance = new SRDebugger.DebugService();
}

namespace SRDebugger
{
    public class DebugService
    {
        public bool IsDebugPanelVisible { get; private set; }
        public void ShowDebugPanel() { IsDebugPanelVisible = true; }
        public void HideDebugPanel() { IsDebugPanelVisible = false; }
    }
}

namespace SRF
{
    /// <summary>Base of the panel's controls; Unity finds their lifecycle overrides by reflection.</summary>
    public abstract class SRMonoBehaviourEx : MonoBehaviour
    {
        protected virtual void OnEnable() { }
        protected virtual void Update() { }
    }

    /// <summary>Marks a field the control cannot work without.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class RequiredFieldAttribute : System.Attribute { }

    public static class SRFExtensions
    {
        public static string Fmt(this string format, params object[] args) { return string.Format(format, args); }

        public static void SetLayerRecursive(this GameObject o, int layer)
        {
            o.layer = layer;
            foreach (Transform child in o.transform) child.gameObject.SetLayerRecursive(layer);
        }
    }
}
