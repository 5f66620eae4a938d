/// <summary>
/// Speed ramp toward a target speed. Calculate sets maxSpeed and a signed acceleration depending on
/// how the target compares with curSpeed. Update moves curSpeed toward the target, and GetDistance
/// gives one step's distance as v·dt + ½·a·dt² while the speed is still ramping.
/// </summary>
public class MoveInfo
{
    public float maxSpeed;
    public float curSpeed;
    public float acceleration;
    public MoveType moveType;

    public void Calculate(float finalSpeed, float _acceleration)
    {
        maxSpeed = finalSpeed;
        acceleration = UnityEngine.Mathf.Abs(_acceleration);

        if (maxSpeed == curSpeed)
        {
            moveType = MoveType.ConstantSpeed;
        }
        else
        if (maxSpeed < curSpeed)
        {
            moveType = MoveType.SubSpeed;
            acceleration = -acceleration;
        }
        else
        {
            moveType = MoveType.AddSpeed;
        }
    }

    public bool Update(float dt)
    {
        bool result = false;
        if (moveType != MoveType.ConstantSpeed)
        {
            curSpeed += acceleration * dt;
            // Reaching or passing the target clamps curSpeed and returns true only on that step.
            // Example: curSpeed 2, target 5, acceleration 4, dt 1 gives 6, which is clamped to 5.
            if (moveType == MoveType.AddSpeed && curSpeed >= maxSpeed ||
                moveType == MoveType.SubSpeed && curSpeed <= maxSpeed)
            {
                curSpeed = maxSpeed;
                moveType = MoveType.ConstantSpeed;
                result = true;
            }
        }
        return result;
    }

    public float GetDistance(float dt)
    {
        var result = curSpeed * dt;

        if (moveType != MoveType.ConstantSpeed)
        {
            result += acceleration * dt * dt * 0.5f;
        }

        return result;
    }
}
