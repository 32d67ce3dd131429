// Stand-in for the iTween tweening library: the game names only its callback delegate (in DelegateFactory),
// so only that.
public class iTween
{
    public delegate void Callback();
}
