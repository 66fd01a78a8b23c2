/*
 * Bit flags for tile flipping and rotation, occupying bits 24 through 26.
 */
using System;

[Flags]
public enum tk2dTileFlags
{
    None = 0,
    FlipX = 16777216,
    FlipY = 33554432,
    Rot90 = 67108864,
}
