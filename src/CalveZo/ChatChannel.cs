/*
 * Chat channels with values None 0, World 1, Army 2.
 */
namespace CalveZo
{
    public enum ChatChannel
    {
        None,
        World,
        Army,
    }
}
