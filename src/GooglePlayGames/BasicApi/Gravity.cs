/*
 * Popup placement flags as hex codes, accepted by IClientImpl.SetGravityForPopups.
 */
namespace GooglePlayGames.BasicApi {
    public enum Gravity {
        TOP = 0x0030,
        BOTTOM = 0x0050,
        LEFT = 0x0003,
        RIGHT = 0x0005,
        CENTER_HORIZONTAL = 0x0001,
    }
}
