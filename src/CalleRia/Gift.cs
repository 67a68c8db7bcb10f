/*
 * Keeps per-viewer gift tallies in a list keyed by nickname, where each entry counts gifts
 * received and gifts spent. push and add both credit gifts: push creates an entry when the
 * nickname is new and otherwise defers to add, which sums into the existing entry and falls back
 * to push when there is none. spend debits an existing entry only while its balance stays
 * non-negative, and queryBalance reports received minus spent.
 */
using Common;
using System;
using System.Collections.Generic;


namespace CalleRia
{
    /// <summary>
    /// 网易云点歌姬 v1v1
    /// 
    /// 礼物系统数据类
    /// </summary>
    class Gift
    {
        /// <summary>
        /// Holds at most one entry per nickname, because push appends only after isExisted finds no
        /// match.
        /// </summary>
        private List<GiftItem> giftList;

        public Gift()
        {
            giftList = new List<GiftItem>();
        }

        #region 礼物控制方法

        #region 入栈
        public Boolean push(GiftItem giftItem)
        {
            // A new nickname is accepted only with a non-empty rid; an existing nickname is
            // credited whatever rid the incoming item carries.
            if(isExisted(giftItem) < 0){
                if (Common.Common.isEmptyString(giftItem.rid)) {
                    return false;
                }
                giftList.Add(giftItem);
                return true;
            } else {
                return add(giftItem);
            }
        }

        public Boolean add(GiftItem giftItem)
        {
            int pos = isExisted(giftItem);
            if (pos >= 0){
                giftList[pos].giftNumber += giftItem.giftNumber;
                return true;
            } else {
                return push(giftItem);
            }
        }

        #endregion

        #region 出栈
        public Boolean spend(GiftItem giftItem)
        {
            int pos = isExisted(giftItem);
            if (pos >= 0)
            {
                // Refuses negative amounts and overdrafts. Example: received 5, spent 3, request 3
                // gives 5 - 3 - 3 = -1, so nothing is debited and false is returned.
                if(giftItem.giftNumber < 0 || giftList[pos].giftNumber - giftList[pos].spendNumber - giftItem.giftNumber < 0){
                    return false;
                }
                giftList[pos].spendNumber += giftItem.giftNumber;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 查询余额
        public int queryBalance(GiftItem giftItem)
        {
            int pos = isExisted(giftItem);
            if (pos >= 0)
            {
                return giftList[pos].giftNumber - giftList[pos].spendNumber;
            }
            else
            {
                // An unknown nickname reads as a zero balance, the same as a fully spent one.
                return 0;
            }
        }
        #endregion

        #region 查询是否存在。存在返回>=0. 否则返回-1
        public int isExisted(GiftItem giftItem)
        {
            for (int i = 0; i < giftList.Count; i++){
                // Matching is by nickname alone, with exact string equality on the trimmed values;
                // rid plays no part.
                if(giftItem.nickName  == giftList[i].nickName){
                    return i;
                }
            }
            return -1;
        }

        #endregion
        #endregion



        /// <summary>
        /// 礼包项目类
        /// </summary>
        public class GiftItem
        {
            /// <summary>
            /// rid and nickName must be non-null, since both are trimmed; a negative gift count is
            /// stored as 0 and nothing starts spent.
            /// </summary>
            public GiftItem(String rid, String nickName, int giftNumber, int type)
            {
                this.rid = rid.Trim();
                this.nickName = nickName.Trim();
                if (giftNumber < 0) {
                    giftNumber = 0;
                }
                this.giftNumber = giftNumber;
                this.spendNumber = 0;
                this.type = type;
            }

            public GiftItem(String rid, String nickName, int giftNumber, int type, String content)
            {
                this.rid = rid.Trim();
                this.nickName = nickName.Trim();
                if (giftNumber < 0) {
                    giftNumber = 0;
                }
                this.giftNumber = giftNumber;
                this.spendNumber = 0;
                this.type = type;
                this.content = content;
            }

            /// <summary>
            /// Builds a message-type item that carries only text, with empty identifiers and -1 in
            /// both counts.
            /// </summary>
            public GiftItem(String msg)
            {
                this.type = Type.MESSAGE;
                this.content = msg;
                this.rid = "";
                
                this.nickName = "";
                this.giftNumber = -1;
                this.spendNumber = -1;
            }

            public class Type {
                public const int ADD = 1;
                public const int SPEND = 2;
                public const int MESSAGE = 11;
            }


            public int type;
            public String rid;
            public String nickName;
            public int giftNumber;
            public int spendNumber;
            public String content;
        }
    }
}
