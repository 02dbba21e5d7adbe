/*
 * Builds selection lists for the five-tone settings and manages the model's list of five-tone
 * decode definitions. The list builders return ListItem pairs: the value is an id as text and the
 * label comes from RadioDataHelper.ButtonLabels. When hasNone is set, a leading item with value
 * "255" is added. Decode definitions are added or updated through SaveDecodeDefine, which uses
 * FindFreeDecodeId for entries that arrive with id 0xff. They are removed and looked up by id in
 * the list returned by model.GetFiveToneDecodeDefinitions().
 */
using System.Collections.Generic;
using AppConfig.Model;
using BFDX.TcpUdpCommunication;
using BFDX_Common;
using BFDX_SnNumber;

/// <summary>
/// 五音功能项之间的逻辑处理
/// </summary>
public sealed class FiveToneListManager {
   /// <summary>
   /// 获取报警码表
   /// </summary>
   /// <returns></returns>
   public IList<ListItem> GetDefaultItems() {
      // Returns a fixed list of eight items with values "1" to "8". It does not depend on the
      // model.
      IList<ListItem> list = new List<ListItem>();
      list.Add(new ListItem("1",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468174)]));
      list.Add(new ListItem("2",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468185)]));
      list.Add(new ListItem("3",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468004)]));
      list.Add(new ListItem("4",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468015)]));
      list.Add(new ListItem("5",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473404)]));
      list.Add(new ListItem("6",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468026)]));
      list.Add(new ListItem("7",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506467973)]));
      list.Add(new ListItem("8",RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506467984)]));
      return list;
   }
   /// <summary>
   /// 获取五音自动回复码表
   /// </summary>
   /// <param name="model">RadioConfig对象</param>
   /// <param name="hasNone">是否包含未启用项</param>
   /// <returns></returns>
   public IList<ListItem> GetFiveToneAutoReplyItems(RadioConfig model,bool hasNone) {
      // 0xff becomes the value text "255" for the optional first item.
      int tmpId = 0xff;
      IList<ListItem> list = new List<ListItem>();
      if(hasNone) list.Add(new ListItem(tmpId.ToString(),RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
      foreach(FIVE_TONE_AUTO_REPLY_T fiveTone in model.GetFiveToneAutoReplies()) {
         // Auto-replies with id 0xff are left out of the choices.
         if(fiveTone.ucId == 0xff) continue;
         // The label shows the id plus one, so id 2 shows the suffix "3".
         list.Add(new ListItem(fiveTone.ucId.ToString(),
            RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431202)] + ((int)(fiveTone.ucId + 1)).ToString()));
      }
      return list;
   }
   /// <summary>
   /// 获取五音Id选择列表
   /// </summary>
   /// <param name="hasNone">是否包含未启用项</param>
   /// <returns></returns>
   public IList<ListItem> GetFiveToneIdItems(bool hasNone) {
      // Returns at most two items: the optional "255" item and a single item with value "1".
      int tmpId = 0xff;
      int id = 1;
      IList<ListItem> list = new List<ListItem>();
      if(hasNone) list.Add(new ListItem(tmpId.ToString(),RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
      list.Add(new ListItem(id.ToString(),RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506468067)]));
      return list;
   }
   /// <summary>
   /// 获取五音解码组合选择列表项Id
   /// </summary>
   /// <param name="model">RadioConfig对象</param>
   /// <returns></returns>
   public byte FindFreeDecodeId(RadioConfig model) {
      byte id = 0;
      bool isUsed = false;
      // Returns the lowest id from 0 to 15 that no decode definition uses. If all 16 are used, it
      // falls through to 0.
      for(int i = 0; i < 16; i++) {
         isUsed = false;
         foreach(FIVE_TONE_DECODE_DEFINE_T fiveTone in model.GetFiveToneDecodeDefinitions()) {
            if(fiveTone.ucId == (byte)i) {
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
   /// 添加或更新五音解码组合列表项
   /// </summary>
   /// <param name="fiveTone">五音解码组合列表项</param>
   /// <param name="model">RadioConfig对象</param>
   public void SaveDecodeDefine(FIVE_TONE_DECODE_DEFINE_T fiveTone,RadioConfig model) {
      // An id of 0xff means a new entry. It gets a free id and is appended to the list.
      if(fiveTone.ucId == 0xff) {
         fiveTone.ucId = FindFreeDecodeId(model);
         model.GetFiveToneDecodeDefinitions().Add(fiveTone);
      }
      else {
         // Replaces the first entry with the same id. If there is no match, the list is left as it
         // is.
         for(int i = 0; i < model.GetFiveToneDecodeDefinitions().Count; i++) {
            if(fiveTone.ucId == model.GetFiveToneDecodeDefinitions()[i].ucId) {
               model.GetFiveToneDecodeDefinitions()[i] = fiveTone;
               break;
            }
         }
      }
   }
   /// <summary>
   /// 删除五音解码组合列表项
   /// </summary>
   /// <param name="id">五音解码组合列表项Id</param>
   /// <param name="model">RadioConfig对象</param>
   public void RemoveDecodeDefine(byte id,RadioConfig model) {
      // Removes only the first matching entry. An unknown id changes nothing.
      for(int i = 0; i < model.GetFiveToneDecodeDefinitions().Count; i++) {
         if(id == model.GetFiveToneDecodeDefinitions()[i].ucId) {
            model.GetFiveToneDecodeDefinitions().RemoveAt(i);
            break;
         }
      }
   }
   /// <summary>
   /// 获取五音解码组合列表项
   /// </summary>
   /// <param name="id">五音解码组合列表项Id</param>
   /// <param name="model">RadioConfig对象</param>
   /// <returns></returns>
   public FIVE_TONE_DECODE_DEFINE_T FindDecodeDefine(byte id,RadioConfig model) {
      // If the id is not found, a default-constructed definition is returned.
      FIVE_TONE_DECODE_DEFINE_T fiveTone = new FIVE_TONE_DECODE_DEFINE_T();
      for(int i = 0; i < model.GetFiveToneDecodeDefinitions().Count; i++) {
         if(model.GetFiveToneDecodeDefinitions()[i].ucId == id) {
            fiveTone = model.GetFiveToneDecodeDefinitions()[i];
            break;
         }
      }
      return fiveTone;
   }
}
