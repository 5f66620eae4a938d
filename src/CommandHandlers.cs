using XGameEngine;

// The command handlers GameManager registers. Each registers the messages of its kind whose
// values the game reads; the others have none yet.
public class CommandCommandHandler : CommandHandlerBase { }

public class LoginCommonHandler : CommandHandlerBase { }

public class ShipCommonHandler : CommandHandlerBase { }

public class FightCommonHandler : CommandHandlerBase { }

public class GuildCommonHandler : CommandHandlerBase { }

public class PlaneCommonHandler : CommandHandlerBase
{
    protected override void RegisterMessage()
    {
        Register("PBShip.unlockPlane_bc_ack", pack =>
        {
            PBShip.unlockPlane_bc_ack ack = pack.UnSerialize<PBShip.unlockPlane_bc_ack>();
            if (ack.unlockPlane != null) Singleton<MainCharacter>.Instance.AddUnLockPlane(ack.unlockPlane);
        });
    }
}

public class UserCommonHandler : CommandHandlerBase
{
    protected override void RegisterMessage()
    {
        Register("PBCommon.home_info", pack => Singleton<MainCharacter>.Instance.homeInfo = pack.UnSerialize<PBCommon.home_info>());
    }
}

public class MapCommonHandler : CommandHandlerBase
{
    /// <summary>
    /// The last lookup before an attack.
    /// </summary>
    public PBMap.lookup_ack attack_info;

    protected override void RegisterMessage()
    {
        Register("PBMap.lookup_ack", pack => attack_info = pack.UnSerialize<PBMap.lookup_ack>());
    }
}
