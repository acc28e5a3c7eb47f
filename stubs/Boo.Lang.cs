// Stand-in for the Boo.Lang namespace, which NuGet does not serve: followhorse imports it and uses nothing from it.
namespace Boo.Lang {
}
