namespace Assets.QuadeNo.Scripts.Libs
{
    /// <summary>
    /// The click sound of a button (ButtonScaleTween.tp). Empty, the default, plays none.
    /// </summary>
    public enum MusicType
    {
        Empty,
        Add,
        Normal,
        Close,
        Login,
        EnterCopy,
        Dice,
        Upgrad,
        OpenPanel,
        OpenShop,
        OpenFullScreen,
        OpenInvest,
        OpenActivity,
        OpenCharge,
        OpenLottery,
        OpenForg,
        OpenAchieveMent,
        Close2,
        SingleGet,
        SingleMult,
        toggleMusic
    }
}
