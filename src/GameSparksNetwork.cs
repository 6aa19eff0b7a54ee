/*
 * Sends the game's GameSparks requests and turns their answers into MainManager's records and the
 * screen's reactions. Instance creates the one object the game calls into. Read maps a record out
 * of an answer, and Fill copies a User's properties into a request's matching setters. Sign-in
 * leads into LoadUser, which sends each of its three requests from inside the previous one's
 * callback, so each starts only after the one before it succeeded. Callbacks run when the answer
 * is delivered in a later frame, and most of them close the loading popup whether or not the
 * answer had errors.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using LitJson;
using UnityEngine;

namespace GNetworks
{
    /// <summary>
    /// The game's network layer. Each method sends the request of its backend event and hands the
    /// answer on to MainManager and the scene's objects. An answer carries the player's records in
    /// its ScriptData, one key a record, each a JSON object that LitJson maps onto its class:
    /// "version" Version, "balance" Balance, "col" Col (ColList), "equip" Equip (EquipList),
    /// "user" User, "chal" chal, "goods" goods, "step" Step, "monday" … "sunday" Monday … sunday,
    /// "mail" Mail (mailList) and "NickName" NickName. An answer with errors changes no record.
    /// </summary>
    public class GameSparksNetwork
    {
        /// <summary>
        /// Created on the first use of Instance and kept from then on; nothing clears it.
        /// </summary>
        static GameSparksNetwork m_Instance;

        public static GameSparksNetwork Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new GameSparksNetwork();
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// The key must be present as a JSON object in the answer's scriptData. Otherwise GetGSData
        /// yields null, and reading JSON throws inside the callback.
        /// </summary>
        static T Read<T>(LogEventResponse response, string key)
        {
            return JsonMapper.ToObject<T>(response.ScriptData.GetGSData(key).JSON);
        }

        /// <summary>
        /// Fills every Set_X of the request with the user's field X.
        /// </summary>
        static T Fill<T>(T request, User user)
        {
            // For each public property of User, e.g. heroTapDmg, the request's public method
            // Set_heroTapDmg is called with that property's value. Properties without a matching
            // setter are skipped, and setters without a matching property are left unset.
            foreach (var field in typeof(User).GetProperties())
            {
                var setter = typeof(T).GetMethod("Set_" + field.Name);
                if (setter != null)
                {
                    setter.Invoke(request, new object[] { field.GetValue(user) });
                }
            }
            // The same request is returned, so Send can be chained onto the call.
            return request;
        }

        #region 로그인
        /// <summary>
        /// 디바이스 아이디 로그인
        /// </summary>
        public void Login()
        {
            // Building the authentication answer records GS.PlayerId before this callback runs, so
            // the requests LoadUser sends go out as the signed-in player. If the answer has
            // errors, nothing follows and there is no retry.
            new DeviceAuthenticationRequest().Send((response) =>
            {
                if (!response.HasErrors)
                {
                    LoadUser();
                }
            });
        }

        public void GooglePlayConnectRequest(string userName, string authcode)
        {
            // Follows the same path as the device login, sending the authorization code and
            // display name instead.
            new GameSparks.Api.Requests.GooglePlayConnectRequest().SetCode(authcode).SetDisplayName(userName).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    LoadUser();
                }
            });
        }

        /// <summary>
        /// Loads the version, the balance data and then the player's records. setUser comes last,
        /// because it loads "Play".
        /// </summary>
        void LoadUser()
        {
            new LogEventRequest_eventCheckVersion().Send((version) =>
            {
                // An error at any step ends the chain silently, and no later request is sent.
                if (version.HasErrors)
                {
                    return;
                }
                MainManager.instance.setVersion(Read<Version>(version, "version"));

                // Sends "0" while no balance is loaded yet; otherwise it sends the current one,
                // e.g. "3" for balance version 3.
                string balanceVersion = MainManager.instance.balance == null ? "0" : MainManager.instance.balance.version.ToString();
                new LogEventRequest_eventCheckBalance().Set_version(balanceVersion).Send((balance) =>
                {
                    if (balance.HasErrors)
                    {
                        return;
                    }
                    // Balance, companions and equipment all come from the same answer and are set
                    // in this order.
                    MainManager.instance.setBalance(Read<Balance>(balance, "balance"));
                    MainManager.instance.setCol(Read<Col>(balance, "col"));
                    MainManager.instance.setEquip(Read<Equip>(balance, "equip"));

                    new LogEventRequest_eventGetUserData().Send((data) =>
                    {
                        if (data.HasErrors)
                        {
                            return;
                        }
                        // Every argument is read before setUser is called, so one missing key
                        // throws before any of the eleven records is set.
                        MainManager.instance.setUser(Read<User>(data, "user"), Read<chal>(data, "chal"), Read<goods>(data, "goods"), Read<Step>(data, "step"),
                            Read<Monday>(data, "monday"), Read<Tuesday>(data, "tuesday"), Read<Wednesday>(data, "wednesday"), Read<Thursday>(data, "thursday"),
                            Read<friday>(data, "friday"), Read<saturday>(data, "saturday"), Read<sunday>(data, "sunday"));
                    });
                });
            });
        }
        #endregion

        /// <summary>
        /// Fire and forget: a successful save only replaces the challenge record, and no loading
        /// popup is closed.
        /// </summary>
        public void saveUserStatus(User user)
        {
            Fill(new LogEventRequest_eventSave(), user).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setchal(Read<chal>(response, "chal"));
                }
            });
        }

        public void NickName_Chack(string name)
        {
            new LogEventRequest_eventExistUniqueNickName().Set_heroNickName(name).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    // status 0: 사용 가능, 1: 사용중
                    if (Read<NickName>(response, "NickName").status == 0)
                    {
                        // The name is free, so the nickname is saved.
                        Nickname.instance.Save();
                    }
                    else
                    {
                        Nickname.instance.Nick_Check_false();
                    }
                }
                // Runs on every answer, errors included, so the loader always closes.
                Popup.instance.Loding_pop();
            });
        }

        public void GetCopon(string copon)
        {
            new LogEventRequest_eventEnterCoupon().Set_couponNo(copon).Send((response) =>
            {
                if (response.HasErrors)
                {
                    // The alarm shows the error object's "eventEnterCoupon" entry.
                    Popup.instance.alarm_content.text = response.Errors.GetString("eventEnterCoupon");
                    Popup.instance.alarm_pop();
                }
                else
                {
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                }
                Popup.instance.Loding_pop();
            });
        }

        public void SaveTue(string step)
        {
            // Sent with no callback, so its answer and any errors are dropped.
            new LogEventRequest_eventSaveTutStep().Set_step(step).Send(null);
        }

        #region 우편
        public void GetMail()
        {
            new LogEventRequest_eventGetMail().Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setMail(Read<Mail>(response, "mail"));
                    // Needs an object named "GameManager" that carries a Post component.
                    GameObject.Find("GameManager").GetComponent<Post>().mailchack();
                }
                Popup.instance.Loding_pop();
            });
        }

        public void SendMailId(string mailId, User user, string item_name, string howMany)
        {
            // The mail id is set first, then the user's fields are added by Fill.
            Fill(new LogEventRequest_eventConfirmMail().Set_mailID(mailId), user).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                    // The goods are already replaced by now; PayStone handles only what goods do
                    // not carry.
                    PayStone(item_name, howMany);
                }
                Popup.instance.Loding_pop();
            });
        }

        public void AllMaill(User user)
        {
            // Copied before sending, so the stones paid are those of the mails listed when the
            // claim went out, even if the mail record changes before the answer arrives.
            var mails = MainManager.instance.mail.mailList.ToArray();
            Fill(new LogEventRequest_eventConfirmMailAll(), user).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                    foreach (var mail in mails)
                    {
                        PayStone(mail.itemName, mail.howMany);
                    }
                    // As after one claim: the rows go and the list is rebuilt, whose answer hides the loader.
                    foreach (var row in GameObject.FindGameObjectsWithTag("post")) Object.Destroy(row);
                    GameObject.Find("GameManager").GetComponent<Post>().Post_setting();
                }
                else Popup.instance.Loding_pop();
            });
        }

        /// <summary>
        /// Soul stones are not goods: a mail of them is paid here, on the client.
        /// </summary>
        static void PayStone(string item_name, string howMany)
        {
            // Any other item name does nothing here, because its value has already arrived in the
            // goods record.
            switch (item_name)
            {
                case "soulStone":
                    // The same parsed amount goes to both calls; a non-numeric amount throws
                    // FormatException.
                    MainStone.instance.AddSton(double.Parse(howMany));
                    MainStone.instance.StoneSum(double.Parse(howMany));
                    break;
                case "buySoul":
                    // This item is passed on as text, without parsing.
                    DropStone.instance.postItme(howMany);
                    break;
                case "offline":
                    // Pays the amount Offine_Stone holds and ignores howMany.
                    MainStone.instance.AddSton(Offine_Stone.instance.offline_stone);
                    MainStone.instance.StoneSum(Offine_Stone.instance.offline_stone);
                    break;
            }
        }
        #endregion

        public void GetReward(string reward, int i)
        {
            new LogEventRequest_eventGetChallengeReward().Set_reward(reward).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setchal(Read<chal>(response, "chal"));
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                }
                Popup.instance.Loding_pop();
            });
        }

        #region 아이템
        public void GetItem(string item_name)
        {
            // Purchase and use share one answer handler.
            new LogEventRequest_eventPurchaseItems().Set_itemName(item_name).Send((response) => ItemAnswer(response, item_name));
        }

        public void UseItem(string item)
        {
            new LogEventRequest_eventItemUse().Set_itemName(item).Send((response) => ItemAnswer(response, item));
        }

        static void ItemAnswer(LogEventResponse response, string item)
        {
            if (!response.HasErrors)
            {
                MainManager.instance.setgoods(Read<goods>(response, "goods"));
                // fullMana and buySoul go to N_Item2; every other item goes to N_Item1.
                if (item == "fullMana" || item == "buySoul")
                {
                    ItemManager.instance.N_Item2(item);
                }
                else
                {
                    ItemManager.instance.N_Item1(item);
                }
            }
            Popup.instance.Loding_pop();
        }
        #endregion

        public void Ads_Get(string s)
        {
            new LogEventRequest_eventGetFreeReward().Set_place(s).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                }
                Popup.instance.Loding_pop();
            });
        }

        public void eventPurchasePKG(string signature, string skuDetails, string os, string receipt)
        {
            // On success only goods are replaced; no loader is closed here.
            new LogEventRequest_eventPurchasePKG().Set_signature(signature).Set_signData(skuDetails).Set_os(os).Set_receipt(receipt).Send((response) =>
            {
                if (!response.HasErrors)
                {
                    MainManager.instance.setgoods(Read<goods>(response, "goods"));
                }
            });
        }
    }
}
