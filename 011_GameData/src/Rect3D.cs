/*
 * A box in 3D space, which a tips layout keeps as the area its tips must stay in. The first
 * commit only declares such a field and reads nothing of it yet.
 */
public struct Rect3D
{
}
