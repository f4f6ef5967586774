// The light-gauge section controls import this namespace of the add-in's number helpers; none of
// its members is used.
namespace StandardContents.Utility.Math
{
}
