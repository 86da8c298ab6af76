// Stand-in for BizTalk Server's Microsoft.BizTalk.Operations assembly, which no registry serves:
// only the MessageState values that src/BMUN-R.aspx.cs counts (stored as their integers).
namespace Microsoft.BizTalk.Operations
{
  public enum MessageState
  {
    Success,
    Error
  }
}
