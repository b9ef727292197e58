/*
 * Gives the client's completion events add and remove accessors that can be called from several
 * threads at once. Each event keeps its handlers in its own private delegate field, which is null
 * while nobody is subscribed, and both accessors change that field only through CombineHandler or
 * RemoveHandler. Those helpers build a new delegate from a snapshot of the field and install it
 * with an atomic compare-and-swap. When another thread changed the field first, they retry, so no
 * lock is taken and no concurrent subscription is lost.
 */
namespace Oauth.TalneVanWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds value to the list in handlers. Delegate.Combine returns a new delegate and leaves
        /// current as it was, so a failed attempt can be thrown away and redone. T must be a
        /// delegate type: the class constraint admits any reference type, and the casts through
        /// object throw InvalidCastException for a non-null value of another type.
        /// </summary>
        private static void CombineHandler<T>(ref T handlers, T value) where T : class {
            T current;
            // The field is read once here. After a failed swap, previous already holds the newer
            // value, so the next pass starts from it without reading the field again.
            T previous = handlers;
            do {
                current = previous;
                // Combining null with value gives value, so the first subscriber turns a null
                // field into a one-handler delegate, and a null value changes nothing. Adding the
                // same handler twice stores it twice, so it runs twice.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)current, (Delegate)(object)value);
                // Writes combined only if the field still holds current, and returns what the
                // field held. Example: threads adding A and B both read null. A's swap succeeds;
                // B's swap returns A, which differs from B's current, so B loops, builds A+B and
                // swaps again. The loop test compares references.
                previous = Interlocked.CompareExchange(ref handlers, combined, current);
            } while (previous != current);
        }
        
        /// <summary>
        /// Counterpart of CombineHandler for unsubscribing, with the same retry loop and the same
        /// need for T to be a delegate type.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : class {
            T current;
            T previous = handlers;
            do {
                current = previous;
                // Delegate.Remove takes out the last occurrence of value's invocation list, so of
                // two copies of one handler, one stays. If value isn't in the list, remaining is
                // current and the swap writes the same list back. Removing the only handler gives
                // null.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)current, (Delegate)(object)value);
                // Installs remaining only if no other thread changed the field since it was read.
                // Otherwise the loop starts over from the newer list, so a handler added in the
                // meantime isn't dropped.
                previous = Interlocked.CompareExchange(ref handlers, remaining, current);
            } while (previous != current);
        }
        
        // Backing fields of the completion events with custom add/remove accessors.
        private UserBatchOrdersCompletedEventHandler userBatchOrdersCompletedHandlers;
        /// <summary>
        /// Like every field in this list, it starts as null, meaning no handlers. A delegate's
        /// invocation list can't be edited in place, so each change replaces the whole delegate.
        /// </summary>
        private ActiveCodeListCompletedEventHandler activeCodeListCompletedHandlers;
        private ActiveCodeSingleCompletedEventHandler activeCodeSingleCompletedHandlers;
        private BuyActiveCodeCompletedEventHandler buyActiveCodeCompletedHandlers;
        private PlantCodeSourceCompletedEventHandler plantCodeSourceCompletedHandlers;
        private SinglePlantCodeSourceCompletedEventHandler singlePlantCodeSourceCompletedHandlers;
        private LowerUserSourceCompletedEventHandler lowerUserSourceCompletedHandlers;
        private WebCallOrdersCompletedEventHandler webCallOrdersCompletedHandlers;
        private WebCallOrdersCountCompletedEventHandler webCallOrdersCountCompletedHandlers;
        private WebGameOrdersCompletedEventHandler webGameOrdersCompletedHandlers;
        private WebGameOrdersCountCompletedEventHandler webGameOrdersCountCompletedHandlers;
        private WebFundsSourceCompletedEventHandler webFundsSourceCompletedHandlers;
        private WebFundsSourceCountCompletedEventHandler webFundsSourceCountCompletedHandlers;
        private WebNoticeSourceCompletedEventHandler webNoticeSourceCompletedHandlers;
        private WebNoticeSourceCountCompletedEventHandler webNoticeSourceCountCompletedHandlers;
        private WebMBValidityCompletedEventHandler webMBValidityCompletedHandlers;
        private UpdateMBInfoCompletedEventHandler updateMBInfoCompletedHandlers;
        private WebProfitCompletedEventHandler webProfitCompletedHandlers;
        private SupplyDescCompletedEventHandler supplyDescCompletedHandlers;
        private LLProductStatusCompletedEventHandler lLProductStatusCompletedHandlers;
        private IsShowPublicPayCompletedEventHandler isShowPublicPayCompletedHandlers;
        /// <summary>
        /// Each event owns a field of its own delegate type, so Delegate.Combine never sees two
        /// different delegate types in one list, and handlers of different events never mix.
        /// </summary>
        private GetTokenCompletedEventHandler getTokenCompletedHandlers;
        private LoginVerCompletedEventHandler loginVerCompletedHandlers;
        private LoginVerWebCompletedEventHandler loginVerWebCompletedHandlers;
        private WriteLogCompletedEventHandler writeLogCompletedHandlers;
        private IsExistUserCompletedEventHandler isExistUserCompletedHandlers;
        private AddUserBaseCompletedEventHandler addUserBaseCompletedHandlers;
        private AddWebUserBaseCompletedEventHandler addWebUserBaseCompletedHandlers;
        private UpdateWebUserBaseCompletedEventHandler updateWebUserBaseCompletedHandlers;
        private CheckAciveCodeCompletedEventHandler checkAciveCodeCompletedHandlers;
        private CheckEmailCompletedEventHandler checkEmailCompletedHandlers;
        private CheckAciveCodeInfoCompletedEventHandler checkAciveCodeInfoCompletedHandlers;
        private UpdateUserInfoCompletedEventHandler updateUserInfoCompletedHandlers;
        private ChangePwdCompletedEventHandler changePwdCompletedHandlers;
        private ChangePayPwdCompletedEventHandler changePayPwdCompletedHandlers;
        private BindMacCompletedEventHandler bindMacCompletedHandlers;
        private DeleBindMacCompletedEventHandler deleBindMacCompletedHandlers;
        private FindPwdACompletedEventHandler findPwdACompletedHandlers;
        private FindPwdBCompletedEventHandler findPwdBCompletedHandlers;
        private FindPwdVerCodeCompletedEventHandler findPwdVerCodeCompletedHandlers;
        private FindPayPwdVerCodeCompletedEventHandler findPayPwdVerCodeCompletedHandlers;
        private UserBaseInfoCompletedEventHandler userBaseInfoCompletedHandlers;
        private UserBalanceCompletedEventHandler userBalanceCompletedHandlers;
        private UserCompletedCompletedEventHandler userCompletedCompletedHandlers;
        private FundsDetailsCompletedEventHandler fundsDetailsCompletedHandlers;
        private CallOrdersCompletedEventHandler callOrdersCompletedHandlers;
        private LLOrdersCompletedEventHandler lLOrdersCompletedHandlers;
        private DownCallOrdersCompletedEventHandler downCallOrdersCompletedHandlers;
        private DownLLOrdersCompletedEventHandler downLLOrdersCompletedHandlers;
        private DownFundsOrdersCompletedEventHandler downFundsOrdersCompletedHandlers;
        private BatchCallOrdersCompletedEventHandler batchCallOrdersCompletedHandlers;
        private BatchLLOrdersCompletedEventHandler batchLLOrdersCompletedHandlers;
        private TencentOrdersCompletedEventHandler tencentOrdersCompletedHandlers;
        private EditOrderRemarkCompletedEventHandler editOrderRemarkCompletedHandlers;
        private TelNumAreaCompletedEventHandler telNumAreaCompletedHandlers;
        private GuHuaiTestCompletedEventHandler guHuaiTestCompletedHandlers;
        private showjiApiTestCompletedEventHandler showjiApiTestCompletedHandlers;
        private CallParsCompletedEventHandler callParsCompletedHandlers;
        /// <summary>
        /// Its delegate type passes the derived AppendCallOrderCompletedEventArgs rather than the
        /// plain AsyncCompletedEventArgs that most fields here use, so handlers stored in it
        /// receive that derived type.
        /// </summary>
        private AppendCallOrderCompletedEventHandler appendCallOrderCompletedHandlers;
        private CallParsLineCompletedEventHandler callParsLineCompletedHandlers;
        private CallOtherParsLineCompletedEventHandler callOtherParsLineCompletedHandlers;
        private LLCallOtherParsLineCompletedEventHandler lLCallOtherParsLineCompletedHandlers;
        private VerPayPwdCompletedEventHandler verPayPwdCompletedHandlers;
        private CallsRechargeCompletedEventHandler callsRechargeCompletedHandlers;
        private LLCallsRechargeCompletedEventHandler lLCallsRechargeCompletedHandlers;
        private OffLine_CallsRechargeCompletedEventHandler offLine_CallsRechargeCompletedHandlers;
        private UserConfigCompletedEventHandler userConfigCompletedHandlers;
        private UpdateUserConfigCompletedEventHandler updateUserConfigCompletedHandlers;
        private PlantBlanceCompletedEventHandler plantBlanceCompletedHandlers;
        private CheckOrderCompletedEventHandler checkOrderCompletedHandlers;
        private OrgProductDataCompletedEventHandler orgProductDataCompletedHandlers;
        private GameSourceCompletedEventHandler gameSourceCompletedHandlers;
        private GameNameSourceCompletedEventHandler gameNameSourceCompletedHandlers;
        private GameNameSourceByIdCompletedEventHandler gameNameSourceByIdCompletedHandlers;
        private ServerTimeCompletedEventHandler serverTimeCompletedHandlers;
        private ProductDataCompletedEventHandler productDataCompletedHandlers;
        private PriceLineCompletedEventHandler priceLineCompletedHandlers;
        private TimeLineCompletedEventHandler timeLineCompletedHandlers;
        private QualityLineCompletedEventHandler qualityLineCompletedHandlers;
        private UserBindMacCompletedEventHandler userBindMacCompletedHandlers;
        private ProductPriceSourceCompletedEventHandler productPriceSourceCompletedHandlers;
        private PublicPayProducePriceCompletedEventHandler publicPayProducePriceCompletedHandlers;
        private PublicRechargeCompletedEventHandler publicRechargeCompletedHandlers;
        private PublicPayOrdersCompletedEventHandler publicPayOrdersCompletedHandlers;
        
        /// <summary>
        /// With explicit add and remove there is no compiler-made field behind the event. Inside
        /// the class, handlers must be read from userBatchOrdersCompletedHandlers; the event name
        /// itself may appear only before += or -=.
        /// </summary>
        public event UserBatchOrdersCompletedEventHandler UserBatchOrdersCompleted {
            add { CombineHandler(ref userBatchOrdersCompletedHandlers, value); }
            remove { RemoveHandler(ref userBatchOrdersCompletedHandlers, value); }
        }
        /// <summary>
        /// += on the event runs add and -= runs remove. Passing null to either leaves the list as
        /// it was, because Combine and Remove return the current list for a null argument.
        /// </summary>
        public event ActiveCodeListCompletedEventHandler ActiveCodeListCompleted {
            add { CombineHandler(ref activeCodeListCompletedHandlers, value); }
            remove { RemoveHandler(ref activeCodeListCompletedHandlers, value); }
        }
        public event ActiveCodeSingleCompletedEventHandler ActiveCodeSingleCompleted {
            add { CombineHandler(ref activeCodeSingleCompletedHandlers, value); }
            remove { RemoveHandler(ref activeCodeSingleCompletedHandlers, value); }
        }
        public event BuyActiveCodeCompletedEventHandler BuyActiveCodeCompleted {
            add { CombineHandler(ref buyActiveCodeCompletedHandlers, value); }
            remove { RemoveHandler(ref buyActiveCodeCompletedHandlers, value); }
        }
        /// <summary>
        /// To unsubscribe later, keep the delegate in a variable. A second lambda with the same
        /// body is a different method, so Delegate.Remove won't match it and the first handler
        /// stays subscribed.
        /// </summary>
        public event PlantCodeSourceCompletedEventHandler PlantCodeSourceCompleted {
            add { CombineHandler(ref plantCodeSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref plantCodeSourceCompletedHandlers, value); }
        }
        public event SinglePlantCodeSourceCompletedEventHandler SinglePlantCodeSourceCompleted {
            add { CombineHandler(ref singlePlantCodeSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref singlePlantCodeSourceCompletedHandlers, value); }
        }
        /// <summary>
        /// Each stored handler keeps its target object reachable for as long as this client is
        /// reachable, so a subscriber that goes away should remove its handler.
        /// </summary>
        public event LowerUserSourceCompletedEventHandler LowerUserSourceCompleted {
            add { CombineHandler(ref lowerUserSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref lowerUserSourceCompletedHandlers, value); }
        }
        /// <summary>
        /// Removing a handler that was never added, or removing it twice, leaves the list unchanged
        /// and throws nothing.
        /// </summary>
        public event WebCallOrdersCompletedEventHandler WebCallOrdersCompleted {
            add { CombineHandler(ref webCallOrdersCompletedHandlers, value); }
            remove { RemoveHandler(ref webCallOrdersCompletedHandlers, value); }
        }
        public event WebCallOrdersCountCompletedEventHandler WebCallOrdersCountCompleted {
            add { CombineHandler(ref webCallOrdersCountCompletedHandlers, value); }
            remove { RemoveHandler(ref webCallOrdersCountCompletedHandlers, value); }
        }
        /// <summary>
        /// A handler added twice sits in the list twice. One -= removes only the later copy, so two
        /// -= calls are needed to clear it.
        /// </summary>
        public event WebGameOrdersCompletedEventHandler WebGameOrdersCompleted {
            add { CombineHandler(ref webGameOrdersCompletedHandlers, value); }
            remove { RemoveHandler(ref webGameOrdersCompletedHandlers, value); }
        }
        public event WebGameOrdersCountCompletedEventHandler WebGameOrdersCountCompleted {
            add { CombineHandler(ref webGameOrdersCountCompletedHandlers, value); }
            remove { RemoveHandler(ref webGameOrdersCountCompletedHandlers, value); }
        }
        /// <summary>
        /// The stored multicast delegate runs its handlers in the order they were added. If one
        /// handler throws, the handlers after it don't run on that invocation.
        /// </summary>
        public event WebFundsSourceCompletedEventHandler WebFundsSourceCompleted {
            add { CombineHandler(ref webFundsSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref webFundsSourceCompletedHandlers, value); }
        }
        public event WebFundsSourceCountCompletedEventHandler WebFundsSourceCountCompleted {
            add { CombineHandler(ref webFundsSourceCountCompletedHandlers, value); }
            remove { RemoveHandler(ref webFundsSourceCountCompletedHandlers, value); }
        }
        public event WebNoticeSourceCompletedEventHandler WebNoticeSourceCompleted {
            add { CombineHandler(ref webNoticeSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref webNoticeSourceCompletedHandlers, value); }
        }
        public event WebNoticeSourceCountCompletedEventHandler WebNoticeSourceCountCompleted {
            add { CombineHandler(ref webNoticeSourceCountCompletedHandlers, value); }
            remove { RemoveHandler(ref webNoticeSourceCountCompletedHandlers, value); }
        }
        /// <summary>
        /// Concurrent add calls on different events don't contend, because each compare-and-swap
        /// targets a different field.
        /// </summary>
        public event WebMBValidityCompletedEventHandler WebMBValidityCompleted {
            add { CombineHandler(ref webMBValidityCompletedHandlers, value); }
            remove { RemoveHandler(ref webMBValidityCompletedHandlers, value); }
        }
        public event UpdateMBInfoCompletedEventHandler UpdateMBInfoCompleted {
            add { CombineHandler(ref updateMBInfoCompletedHandlers, value); }
            remove { RemoveHandler(ref updateMBInfoCompletedHandlers, value); }
        }
        public event WebProfitCompletedEventHandler WebProfitCompleted {
            add { CombineHandler(ref webProfitCompletedHandlers, value); }
            remove { RemoveHandler(ref webProfitCompletedHandlers, value); }
        }
        /// <summary>
        /// The accessors are instance members, so handlers belong to one client object.
        /// StringPlus.ServiceManageInit returns a new client on every read, so handlers added
        /// through one read are not on the client returned by the next.
        /// </summary>
        public event SupplyDescCompletedEventHandler SupplyDescCompleted {
            add { CombineHandler(ref supplyDescCompletedHandlers, value); }
            remove { RemoveHandler(ref supplyDescCompletedHandlers, value); }
        }
        public event LLProductStatusCompletedEventHandler LLProductStatusCompleted {
            add { CombineHandler(ref lLProductStatusCompletedHandlers, value); }
            remove { RemoveHandler(ref lLProductStatusCompletedHandlers, value); }
        }
        /// <summary>
        /// value is typed as IsShowPublicPayCompletedEventHandler, so a handler must match that
        /// exact delegate type or be converted from a compatible method group.
        /// </summary>
        public event IsShowPublicPayCompletedEventHandler IsShowPublicPayCompleted {
            add { CombineHandler(ref isShowPublicPayCompletedHandlers, value); }
            remove { RemoveHandler(ref isShowPublicPayCompletedHandlers, value); }
        }
        public event GetTokenCompletedEventHandler GetTokenCompleted {
            add { CombineHandler(ref getTokenCompletedHandlers, value); }
            remove { RemoveHandler(ref getTokenCompletedHandlers, value); }
        }
        public event LoginVerCompletedEventHandler LoginVerCompleted {
            add { CombineHandler(ref loginVerCompletedHandlers, value); }
            remove { RemoveHandler(ref loginVerCompletedHandlers, value); }
        }
        public event LoginVerWebCompletedEventHandler LoginVerWebCompleted {
            add { CombineHandler(ref loginVerWebCompletedHandlers, value); }
            remove { RemoveHandler(ref loginVerWebCompletedHandlers, value); }
        }
        /// <summary>
        /// This event belongs to the service client and is separate from Globals.WriteLog, which
        /// appends to a local file and raises no event.
        /// </summary>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { CombineHandler(ref writeLogCompletedHandlers, value); }
            remove { RemoveHandler(ref writeLogCompletedHandlers, value); }
        }
        public event IsExistUserCompletedEventHandler IsExistUserCompleted {
            add { CombineHandler(ref isExistUserCompletedHandlers, value); }
            remove { RemoveHandler(ref isExistUserCompletedHandlers, value); }
        }
        /// <summary>
        /// Under contention the retry loop can run more than once, but each pass recomputes from
        /// the latest list, so the final list holds every handler added.
        /// </summary>
        public event AddUserBaseCompletedEventHandler AddUserBaseCompleted {
            add { CombineHandler(ref addUserBaseCompletedHandlers, value); }
            remove { RemoveHandler(ref addUserBaseCompletedHandlers, value); }
        }
        /// <summary>
        /// As with the other events here, the field stays null on a new client until add runs.
        /// </summary>
        public event AddWebUserBaseCompletedEventHandler AddWebUserBaseCompleted {
            add { CombineHandler(ref addWebUserBaseCompletedHandlers, value); }
            remove { RemoveHandler(ref addWebUserBaseCompletedHandlers, value); }
        }
    }
}
