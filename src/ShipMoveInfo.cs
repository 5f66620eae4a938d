/*
 * Tracks a ship's offset from its place in a moving formation. SetDistance sets the largest
 * allowed offset and the ship's own acceleration. Calculate stores the formation's acceleration
 * and uses the difference as the relative acceleration, and GoBackCenter reverses that
 * acceleration to bring the offset back to zero. Update advances curSpeed, and GetDistance adds it
 * into deltaDis, clamping the offset and stopping at the limits.
 */
using System;

public class ShipMoveInfo
{
    public float distance;
    public float ship_formation_acceleration;
    public float ship_acceleration;
    public float acceleration;
    public float curSpeed;
    public float deltaDis;
    public MoveType shipMoveType;
    public MoveType moveType;
    public bool isBack;

    public void SetDistance(float dis, float _acceleration)
    {
        distance = dis;
        ship_acceleration = _acceleration;
    }

    /// <summary>
    /// The direction comes from comparing the two accelerations, not from the sign of acceleration.
    /// After GoBackCenter the type therefore keeps its outbound value, which GetDistance reads
    /// together with isBack. Equal accelerations stop the motion and set acceleration to zero.
    /// </summary>
    void UpdateMoveType()
    {
        var order = ship_acceleration.CompareTo(ship_formation_acceleration);

        if (order == 0)
        {
            acceleration = 0;
            shipMoveType = MoveType.ConstantSpeed;
        }
        else if (order > 0)
        {
            shipMoveType = MoveType.AddSpeed;
        }
        else
        {
            shipMoveType = MoveType.SubSpeed;
        }
    }

    public void Calculate(float _acceleration, MoveType type)
    {
        curSpeed = 0;
        isBack = false;

        ship_formation_acceleration = UnityEngine.Mathf.Abs(_acceleration);

        // Example: ship 3 and formation 1 give acceleration 2 and AddSpeed; ship 1 and formation 3
        // give -2 and SubSpeed.
        acceleration = ship_acceleration - ship_formation_acceleration;


        UpdateMoveType();

    }

    public void GoBackCenter()
    {
        curSpeed = 0;
        isBack = true;

        acceleration = -acceleration;

        // Recomputing the type restarts motion after GetDistance has stopped it at ±distance.
        UpdateMoveType();
    }

    public bool IsMoving()
    {
        return shipMoveType != MoveType.ConstantSpeed;
    }

    public void Update(float dt)
    {
        if (shipMoveType != MoveType.ConstantSpeed)
        {
            curSpeed += acceleration * dt;
        }
        else
        {
            curSpeed = 0;
        }
    }

    public float GetDistance(float dt)
    {
        // Going out, the offset stops at ±distance; coming back, it stops at 0. Stopped, it stays.
        if (IsMoving())
            deltaDis += curSpeed * dt + acceleration * dt * dt * 0.5f;
        if (shipMoveType == MoveType.AddSpeed)
        {
            if (isBack)
            {
                // On the way back from a positive offset, any overshoot past zero is clamped to
                // zero.
                if (deltaDis <= 0)
                {
                    deltaDis = 0;
                    shipMoveType = MoveType.ConstantSpeed;
                }
            }
            else if (Math.Abs(deltaDis) > distance)
            {
                deltaDis = distance;
                shipMoveType = MoveType.ConstantSpeed;
            }
        }
        else if (shipMoveType == MoveType.SubSpeed)
        {
            if (isBack)
            {
                if (deltaDis >= 0)
                {
                    deltaDis = 0;
                    shipMoveType = MoveType.ConstantSpeed;
                }
            }
            else if (Math.Abs(deltaDis) > distance)
            {
                deltaDis = -distance;
                shipMoveType = MoveType.ConstantSpeed;
            }
        }
        else
        {
            if (isBack)
            {
                deltaDis = 0;
            }
        }

        return deltaDis;
    }
}
