namespace Oauth.TalneVanWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds value to the delegate stored in handlers without a lock: it builds the combined
        /// delegate from a snapshot and publishes it only if the field still holds that snapshot,
        /// so concurrent subscribers never overwrite each other.
        /// </summary>
        private static void CombineHandler<T>(ref T handlers, T value) where T : class {
            T current;
            T previous = handlers;
            do {
                current = previous;
                // Delegate.Combine builds a new invocation list and leaves the snapshot untouched,
                // so a list already being raised is unaffected; with current null the result is
                // just value.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)current, (Delegate)(object)value);
                // CompareExchange returns the field's value before the swap; if another thread
                // replaced the list after the snapshot, that newer list is retried, so a racing
                // add is kept rather than lost.
                previous = Interlocked.CompareExchange(ref handlers, combined, current);
            } while (previous != current);
        }
        
        /// <summary>
        /// Mirror of CombineHandler for unsubscribing, using the same snapshot-and-retry loop.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : class {
            T current;
            T previous = handlers;
            do {
                current = previous;
                // Delegate.Remove takes out the last matching occurrence only, so a handler added
                // twice must be removed twice; removing the sole handler yields null, and removing
                // one that was never added leaves the list as it was.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)current, (Delegate)(object)value);
                previous = Interlocked.CompareExchange(ref handlers, remaining, current);
            } while (previous != current);
        }
        
        // Backing fields of the completion events with custom add/remove accessors.
        private UserBatchOrdersCompletedEventHandler ay;
        private ActiveCodeListCompletedEventHandler az;
        private ActiveCodeSingleCompletedEventHandler ba;
        private BuyActiveCodeCompletedEventHandler bb;
        private PlantCodeSourceCompletedEventHandler bc;
        private SinglePlantCodeSourceCompletedEventHandler bd;
        private LowerUserSourceCompletedEventHandler be;
        private WebCallOrdersCompletedEventHandler bf;
        private WebCallOrdersCountCompletedEventHandler bg;
        private WebGameOrdersCompletedEventHandler bh;
        private WebGameOrdersCountCompletedEventHandler bi;
        private WebFundsSourceCompletedEventHandler bj;
        private WebFundsSourceCountCompletedEventHandler bk;
        private WebNoticeSourceCompletedEventHandler bl;
        private WebNoticeSourceCountCompletedEventHandler bm;
        private WebMBValidityCompletedEventHandler bn;
        private UpdateMBInfoCompletedEventHandler bo;
        private WebProfitCompletedEventHandler bp;
        private SupplyDescCompletedEventHandler bq;
        private LLProductStatusCompletedEventHandler br;
        private IsShowPublicPayCompletedEventHandler bs;
        private GetTokenCompletedEventHandler bt;
        private LoginVerCompletedEventHandler bu;
        private LoginVerWebCompletedEventHandler bv;
        private WriteLogCompletedEventHandler bw;
        private IsExistUserCompletedEventHandler bx;
        private AddUserBaseCompletedEventHandler bz;
        private AddWebUserBaseCompletedEventHandler ca;
        private UpdateWebUserBaseCompletedEventHandler cb;
        private CheckAciveCodeCompletedEventHandler cd;
        private CheckEmailCompletedEventHandler ce;
        private CheckAciveCodeInfoCompletedEventHandler cf;
        private UpdateUserInfoCompletedEventHandler cg;
        private ChangePwdCompletedEventHandler ch;
        private ChangePayPwdCompletedEventHandler ci;
        private BindMacCompletedEventHandler cj;
        private DeleBindMacCompletedEventHandler ck;
        private FindPwdACompletedEventHandler cl;
        private FindPwdBCompletedEventHandler cm;
        private FindPwdVerCodeCompletedEventHandler cn;
        private FindPayPwdVerCodeCompletedEventHandler co;
        private UserBaseInfoCompletedEventHandler cp;
        private UserBalanceCompletedEventHandler cq;
        private UserCompletedCompletedEventHandler cr;
        private FundsDetailsCompletedEventHandler cs;
        private CallOrdersCompletedEventHandler ct;
        private LLOrdersCompletedEventHandler cu;
        private DownCallOrdersCompletedEventHandler cv;
        private DownLLOrdersCompletedEventHandler cw;
        private DownFundsOrdersCompletedEventHandler cx;
        private BatchCallOrdersCompletedEventHandler cy;
        private BatchLLOrdersCompletedEventHandler cz;
        private TencentOrdersCompletedEventHandler da;
        private EditOrderRemarkCompletedEventHandler db;
        private TelNumAreaCompletedEventHandler dc;
        private GuHuaiTestCompletedEventHandler dd;
        private showjiApiTestCompletedEventHandler de;
        private CallParsCompletedEventHandler df;
        private AppendCallOrderCompletedEventHandler dg;
        private CallParsLineCompletedEventHandler dh;
        private CallOtherParsLineCompletedEventHandler di;
        private LLCallOtherParsLineCompletedEventHandler dj;
        private VerPayPwdCompletedEventHandler dk;
        private CallsRechargeCompletedEventHandler dl;
        private LLCallsRechargeCompletedEventHandler dm;
        private OffLine_CallsRechargeCompletedEventHandler dn;
        private UserConfigCompletedEventHandler dp;
        private UpdateUserConfigCompletedEventHandler dq;
        private PlantBlanceCompletedEventHandler dr;
        private CheckOrderCompletedEventHandler du;
        private OrgProductDataCompletedEventHandler dv;
        private GameSourceCompletedEventHandler dw;
        private GameNameSourceCompletedEventHandler dx;
        private GameNameSourceByIdCompletedEventHandler dy;
        private ServerTimeCompletedEventHandler dz;
        private ProductDataCompletedEventHandler ea;
        private PriceLineCompletedEventHandler eb;
        private TimeLineCompletedEventHandler ec;
        private QualityLineCompletedEventHandler ed;
        private UserBindMacCompletedEventHandler ee;
        private ProductPriceSourceCompletedEventHandler ef;
        private PublicPayProducePriceCompletedEventHandler eg;
        private PublicRechargeCompletedEventHandler eh;
        private PublicPayOrdersCompletedEventHandler ei;
        
        /// <summary>
        /// Every event below stores its handlers in its own field and routes add/remove through the
        /// lock-free helpers, so subscribing and unsubscribing can happen from any thread,
        /// including while a call's completion is being raised.
        /// </summary>
        public event UserBatchOrdersCompletedEventHandler UserBatchOrdersCompleted {
            add { CombineHandler(ref ay, value); }
            remove { RemoveHandler(ref ay, value); }
        }
        public event ActiveCodeListCompletedEventHandler ActiveCodeListCompleted {
            add { CombineHandler(ref az, value); }
            remove { RemoveHandler(ref az, value); }
        }
        public event ActiveCodeSingleCompletedEventHandler ActiveCodeSingleCompleted {
            add { CombineHandler(ref ba, value); }
            remove { RemoveHandler(ref ba, value); }
        }
        public event BuyActiveCodeCompletedEventHandler BuyActiveCodeCompleted {
            add { CombineHandler(ref bb, value); }
            remove { RemoveHandler(ref bb, value); }
        }
        public event PlantCodeSourceCompletedEventHandler PlantCodeSourceCompleted {
            add { CombineHandler(ref bc, value); }
            remove { RemoveHandler(ref bc, value); }
        }
        public event SinglePlantCodeSourceCompletedEventHandler SinglePlantCodeSourceCompleted {
            add { CombineHandler(ref bd, value); }
            remove { RemoveHandler(ref bd, value); }
        }
        public event LowerUserSourceCompletedEventHandler LowerUserSourceCompleted {
            add { CombineHandler(ref be, value); }
            remove { RemoveHandler(ref be, value); }
        }
        public event WebCallOrdersCompletedEventHandler WebCallOrdersCompleted {
            add { CombineHandler(ref bf, value); }
            remove { RemoveHandler(ref bf, value); }
        }
        public event WebCallOrdersCountCompletedEventHandler WebCallOrdersCountCompleted {
            add { CombineHandler(ref bg, value); }
            remove { RemoveHandler(ref bg, value); }
        }
        public event WebGameOrdersCompletedEventHandler WebGameOrdersCompleted {
            add { CombineHandler(ref bh, value); }
            remove { RemoveHandler(ref bh, value); }
        }
        public event WebGameOrdersCountCompletedEventHandler WebGameOrdersCountCompleted {
            add { CombineHandler(ref bi, value); }
            remove { RemoveHandler(ref bi, value); }
        }
        public event WebFundsSourceCompletedEventHandler WebFundsSourceCompleted {
            add { CombineHandler(ref bj, value); }
            remove { RemoveHandler(ref bj, value); }
        }
        public event WebFundsSourceCountCompletedEventHandler WebFundsSourceCountCompleted {
            add { CombineHandler(ref bk, value); }
            remove { RemoveHandler(ref bk, value); }
        }
        public event WebNoticeSourceCompletedEventHandler WebNoticeSourceCompleted {
            add { CombineHandler(ref bl, value); }
            remove { RemoveHandler(ref bl, value); }
        }
        public event WebNoticeSourceCountCompletedEventHandler WebNoticeSourceCountCompleted {
            add { CombineHandler(ref bm, value); }
            remove { RemoveHandler(ref bm, value); }
        }
        public event WebMBValidityCompletedEventHandler WebMBValidityCompleted {
            add { CombineHandler(ref bn, value); }
            remove { RemoveHandler(ref bn, value); }
        }
        public event UpdateMBInfoCompletedEventHandler UpdateMBInfoCompleted {
            add { CombineHandler(ref bo, value); }
            remove { RemoveHandler(ref bo, value); }
        }
        public event WebProfitCompletedEventHandler WebProfitCompleted {
            add { CombineHandler(ref bp, value); }
            remove { RemoveHandler(ref bp, value); }
        }
        public event SupplyDescCompletedEventHandler SupplyDescCompleted {
            add { CombineHandler(ref bq, value); }
            remove { RemoveHandler(ref bq, value); }
        }
        public event LLProductStatusCompletedEventHandler LLProductStatusCompleted {
            add { CombineHandler(ref br, value); }
            remove { RemoveHandler(ref br, value); }
        }
        public event IsShowPublicPayCompletedEventHandler IsShowPublicPayCompleted {
            add { CombineHandler(ref bs, value); }
            remove { RemoveHandler(ref bs, value); }
        }
        public event GetTokenCompletedEventHandler GetTokenCompleted {
            add { CombineHandler(ref bt, value); }
            remove { RemoveHandler(ref bt, value); }
        }
        public event LoginVerCompletedEventHandler LoginVerCompleted {
            add { CombineHandler(ref bu, value); }
            remove { RemoveHandler(ref bu, value); }
        }
        public event LoginVerWebCompletedEventHandler LoginVerWebCompleted {
            add { CombineHandler(ref bv, value); }
            remove { RemoveHandler(ref bv, value); }
        }
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { CombineHandler(ref bw, value); }
            remove { RemoveHandler(ref bw, value); }
        }
        public event IsExistUserCompletedEventHandler IsExistUserCompleted {
            add { CombineHandler(ref bx, value); }
            remove { RemoveHandler(ref bx, value); }
        }
        /// <summary>
        /// This event uses field bz, not by; each event must keep a distinct field or two events
        /// would share one handler list.
        /// </summary>
        public event AddUserBaseCompletedEventHandler AddUserBaseCompleted {
            add { CombineHandler(ref bz, value); }
            remove { RemoveHandler(ref bz, value); }
        }
        public event AddWebUserBaseCompletedEventHandler AddWebUserBaseCompleted {
            add { CombineHandler(ref ca, value); }
            remove { RemoveHandler(ref ca, value); }
        }
    }
}
