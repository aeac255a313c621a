// Stand-in for the AdmobAdLib ad plug-in, which is not to be had here. GP_Repair names its
// namespace and calls nothing in it, so the namespace is all it holds.
namespace AdmobAdLib
{
}
