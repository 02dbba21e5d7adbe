/*
 * Keeps a RadioConfig's DTMF auto-reply list consistent with the decode definitions that refer to
 * it, and builds the list of decode-combination choices. A new entry arrives at SaveAutoReply with
 * id 0xff and gets the lowest free id from FindFreeAutoReplyId. RemoveAutoReply deletes an entry
 * and sets any decode definition that pointed at it back to 0xff. Every method reads and writes
 * the lists returned by the model's getters.
 */
using System.Collections.Generic;
using AppConfig.Model;
using BFDX.TcpUdpCommunication;
using BFDX_Common;
using BFDX_SnNumber;

/// <summary>
/// DTMF功能项之间的逻辑处理
/// </summary>
public sealed class DtmfAutoReplyManager {
   /// <summary>
   /// 获取解码组合选择列表
   /// </summary>
   /// <param name="model">RadioConfig对象</param>
   /// <returns></returns>
   public IList<ListItem> GetDtmfListItems(RadioConfig model) {
      // The first item always has the fixed value "254". The real entries follow it.
      int tmpId = 254;
      IList<ListItem> list = new List<ListItem>();
      list.Add(new ListItem(tmpId.ToString(),RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468163)]));
      foreach(DTMF_MSG_T dtmf in model.GetDtmfMessages()) {
         // Entries whose id is 0xff are skipped and do not appear in the list.
         if(dtmf.ucId == 0xff) continue;
         // The label shows the id plus one, so an entry with ucId 0 gets the suffix "1".
         list.Add(new ListItem(dtmf.ucId.ToString(),
            RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473214)] + ((int)(dtmf.ucId + 1)).ToString()));
      }
      return list;
   }
   /// <summary>
   /// 获取DTMF自动回复列表项Id
   /// </summary>
   /// <param name="model">RadioConfig对象</param>
   /// <returns>新的DTMF自动回复列表项Id</returns>
   public byte FindFreeAutoReplyId(RadioConfig model) {
      byte id = 0; // 新的DTMF自动回复列表项Id
      bool isUsed = false;
      // Tries ids 0 to 15 and returns the lowest one that no entry uses. If all 16 are taken, the
      // loop ends without a match and 0 is returned.
      for(int i = 0; i < 16; i++) {
         isUsed = false;
         foreach(DTMF_AUTO_REPLY_T ar in model.GetDtmfAutoReplies()) {
            if(ar.ucId == (byte)i) {
               isUsed = true;
               break;
            }
         }
         if(isUsed == false) {
            id = (byte)i;
            break;
         }
      }
      return id;
   }
   /// <summary>
   /// 添加或更新DTMF自动回复列表项
   /// </summary>
   /// <param name="dar">DTMF自动回复列表项</param>
   /// <param name="model">RadioConfig对象</param>
   public void SaveAutoReply(DTMF_AUTO_REPLY_T dar,RadioConfig model) {
      // An id of 0xff marks a new entry. Any other id updates the entry with the same id, and
      // nothing changes if no entry has it.
      if(dar.ucId == 0xff) {
         dar.ucId = FindFreeAutoReplyId(model);
         model.GetDtmfAutoReplies().Add(dar);
      }
      else {
         for(int i = 0; i < model.GetDtmfAutoReplies().Count; i++) {
            if(model.GetDtmfAutoReplies()[i].ucId == dar.ucId) {
               model.GetDtmfAutoReplies()[i] = dar;
               break;
            }
         }
      }
   }
   /// <summary>
   /// 删除DTMF自动回复
   /// </summary>
   /// <param name="id">DTMF自动回复列表项Id</param>
   /// <param name="model">RadioConfig对象</param>
   public void RemoveAutoReply(byte id,RadioConfig model) {
      int region = 0;
      // Only the first entry with a matching id is removed.
      for(region = 0; region < model.GetDtmfAutoReplies().Count; region++) {
         if(model.GetDtmfAutoReplies()[region].ucId == id) {
            model.GetDtmfAutoReplies().RemoveAt(region);
            break;
         }
      }
      DTMF_DECODE_DEFINE_T td = new DTMF_DECODE_DEFINE_T();
      for(int i = 0; i < model.GetDtmfDecodeDefinitions().Count; i++) {
         td = model.GetDtmfDecodeDefinitions()[i];
         // Every decode definition that pointed at the removed id is reset, not just the first
         // one.
         if(td.tDecodeConfig.ucAutoReplyId == id) td.tDecodeConfig.ucAutoReplyId = 0xff; // 未启用
         // td is written back into the list at index i. This makes the change reach the stored
         // element even when that element is a value type.
         model.GetDtmfDecodeDefinitions()[i] = td;
      }
   }
   /// <summary>
   /// 获取DTMF自动回复列表项
   /// </summary>
   /// <param name="id">DTMF自动回复列表项Id</param>
   /// <param name="model">RadioConfig对象</param>
   /// <returns>DTMF自动回复列表项</returns>
   public DTMF_AUTO_REPLY_T FindAutoReply(byte id,RadioConfig model) {
      // If no entry matches, a default-constructed value is returned.
      DTMF_AUTO_REPLY_T ar = new DTMF_AUTO_REPLY_T();
      for(int i = 0; i < model.GetDtmfAutoReplies().Count; i++) {
         if(model.GetDtmfAutoReplies()[i].ucId == id) {
            ar = model.GetDtmfAutoReplies()[i];
            break;
         }
      }
      return ar;
   }
}
