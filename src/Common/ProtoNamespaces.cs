// Protocol namespaces that GameManager.cs imports and whose messages it does not use.
namespace PBLogin {}
namespace PBCommand {}
namespace PBPlane {}
namespace PBUser {}
namespace PBFight {}
namespace PBGuild {}
namespace PBTask {}
namespace PBBootTask {}
namespace PBRandomEvent {}
