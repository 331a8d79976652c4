using UnityEngine;

/// <summary>
/// The city main scene's object; its buildings are listed by logic id.
/// </summary>
public class SceneCityMain : MonoBehaviour
{
    public MonoBehaviour[] buildings;

    public MonoBehaviour GetBuildingScript(int logicId)
    {
        return buildings[logicId];
    }
}
