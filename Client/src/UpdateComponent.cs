/// <summary>
/// Anything UpdateComponentManager updates once per frame.
/// </summary>
public interface UpdateComponent
{
    void update(float deltaTime, float fixedDeltaTime, float realDeltaTime);
}
