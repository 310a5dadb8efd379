// A plain stand-in for Vuforia's virtual buttons, not the AR engine: Press and Release take the part
// of the camera that sees a hand cover the button or leave it, and call each registered handler.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public interface IVirtualButtonEventHandler
    {
        void OnButtonPressed(VirtualButtonAbstractBehaviour vb);
        void OnButtonReleased(VirtualButtonAbstractBehaviour vb);
    }

    public abstract class VirtualButtonAbstractBehaviour : MonoBehaviour { }

    public class VirtualButtonBehaviour : VirtualButtonAbstractBehaviour
    {
        readonly List<IVirtualButtonEventHandler> handlers = new List<IVirtualButtonEventHandler>();

        public void RegisterEventHandler(IVirtualButtonEventHandler handler) => handlers.Add(handler);

        public void Press() => handlers.ForEach(h => h.OnButtonPressed(this));

        public void Release() => handlers.ForEach(h => h.OnButtonReleased(this));
    }
}
