/*
 * Calls update on every registered component once per call, in list order, passing the three frame
 * times through unchanged; it is a lazily created singleton.
 */
using AlleFen;

public class UpdateComponentManager
{
    private static UpdateComponentManager _instance;
    public static UpdateComponentManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new UpdateComponentManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// The list starts holding only LogManager.Instance, so LogManager receives every update.
    /// </summary>
    protected QHList<UpdateComponent> componentList = new QHList<UpdateComponent>() { LogManager.Instance };

    public void update(float deltaTime, float fixedDeltaTime, float realDeltaTime)
    {
        for (int i = 0; i < componentList.Count; i++)
        {
            componentList[i].update(deltaTime, fixedDeltaTime, realDeltaTime);
        }
    }
}
