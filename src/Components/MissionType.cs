/*
 * Marker kinds, loaded from PVEMission and PVPArena map elements.
 */
namespace MelreFen.Components
{
    public enum MissionType
    {
        PVE,
        PVP
    }
}
