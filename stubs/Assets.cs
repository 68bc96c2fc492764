// Stand-ins for the asset packages that the scripts use, which live inside the engine and are not
// served by any registry: only the members that the scripts call.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening { }
namespace UnityMeshSimplifierExample { }
namespace VacuumShaders { }

namespace SWS
{
    /// <summary>Stand-in for the spline mover; the scripts only fetch it.</summary>
    public class splineMove : Component { }
}

/// <summary>Stand-in for a minimap marker: there is no minimap here, so removing it is a printed line.</summary>
public class bl_MiniMapItem : Component
{
    public void DestroyItem(bool immediate)
    {
        Debug.Log(gameObject.name + " marker off");
    }
}

/// <summary>Stand-in for the touch joystick's input: an axis reads what the host last gave it, 0 until then.</summary>
public static class ETCInput
{
    public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

    public static float GetAxis(string axisName)
    {
        float value;
        axes.TryGetValue(axisName, out value);
        return value;
    }
}
