// Stand-in for EasyRoads3D: SplashScr names its namespace and uses nothing in it.
namespace EasyRoads3Dv3
{
}
