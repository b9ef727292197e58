namespace Oauth.TalneVanWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event showjiApiTestCompletedEventHandler showjiApiTestCompleted {
            // Each event keeps its own backing field, so subscribing to one completion never
            // touches another's invocation list.
            add { CombineHandler(ref de, value); }
            remove { RemoveHandler(ref de, value); }
        }

        /// <remarks/>
        public event CallParsCompletedEventHandler CallParsCompleted {
            add { CombineHandler(ref df, value); }
            remove { RemoveHandler(ref df, value); }
        }
        
        /// <remarks/>
        public event AppendCallOrderCompletedEventHandler AppendCallOrderCompleted {
            add { CombineHandler(ref dg, value); }
            remove { RemoveHandler(ref dg, value); }
        }
        
        /// <remarks/>
        public event CallParsLineCompletedEventHandler CallParsLineCompleted {
            add { CombineHandler(ref dh, value); }
            remove { RemoveHandler(ref dh, value); }
        }
        
        /// <remarks/>
        public event CallOtherParsLineCompletedEventHandler CallOtherParsLineCompleted {
            add { CombineHandler(ref di, value); }
            remove { RemoveHandler(ref di, value); }
        }
        
        /// <remarks/>
        public event LLCallOtherParsLineCompletedEventHandler LLCallOtherParsLineCompleted {
            add { CombineHandler(ref dj, value); }
            remove { RemoveHandler(ref dj, value); }
        }
        
        /// <remarks/>
        public event VerPayPwdCompletedEventHandler VerPayPwdCompleted {
            add { CombineHandler(ref dk, value); }
            remove { RemoveHandler(ref dk, value); }
        }
        
        /// <remarks/>
        public event CallsRechargeCompletedEventHandler CallsRechargeCompleted {
            add { CombineHandler(ref dl, value); }
            remove { RemoveHandler(ref dl, value); }
        }
        
        /// <remarks/>
        public event LLCallsRechargeCompletedEventHandler LLCallsRechargeCompleted {
            add { CombineHandler(ref dm, value); }
            remove { RemoveHandler(ref dm, value); }
        }
        
        /// <remarks/>
        public event OffLine_CallsRechargeCompletedEventHandler OffLine_CallsRechargeCompleted {
            add { CombineHandler(ref dn, value); }
            remove { RemoveHandler(ref dn, value); }
        }
        
        /// <remarks/>
        public event UserConfigCompletedEventHandler UserConfigCompleted {
            add { CombineHandler(ref dp, value); }
            remove { RemoveHandler(ref dp, value); }
        }
        
        /// <remarks/>
        public event UpdateUserConfigCompletedEventHandler UpdateUserConfigCompleted {
            add { CombineHandler(ref dq, value); }
            remove { RemoveHandler(ref dq, value); }
        }
        
        /// <remarks/>
        public event PlantBlanceCompletedEventHandler PlantBlanceCompleted {
            add { CombineHandler(ref dr, value); }
            remove { RemoveHandler(ref dr, value); }
        }
        
        /// <remarks/>
        public event CheckOrderCompletedEventHandler CheckOrderCompleted {
            add { CombineHandler(ref du, value); }
            remove { RemoveHandler(ref du, value); }
        }
        
        /// <remarks/>
        public event OrgProductDataCompletedEventHandler OrgProductDataCompleted {
            add { CombineHandler(ref dv, value); }
            remove { RemoveHandler(ref dv, value); }
        }

        /// <remarks/>
        public event GameSourceCompletedEventHandler GameSourceCompleted {
            add { CombineHandler(ref dw, value); }
            remove { RemoveHandler(ref dw, value); }
        }
        
        /// <remarks/>
        public event GameNameSourceCompletedEventHandler GameNameSourceCompleted {
            add { CombineHandler(ref dx, value); }
            remove { RemoveHandler(ref dx, value); }
        }
        
        /// <remarks/>
        public event GameNameSourceByIdCompletedEventHandler GameNameSourceByIdCompleted {
            add { CombineHandler(ref dy, value); }
            remove { RemoveHandler(ref dy, value); }
        }
        
        /// <remarks/>
        public event ServerTimeCompletedEventHandler ServerTimeCompleted {
            add { CombineHandler(ref dz, value); }
            remove { RemoveHandler(ref dz, value); }
        }
        
        /// <remarks/>
        public event ProductDataCompletedEventHandler ProductDataCompleted {
            add { CombineHandler(ref ea, value); }
            remove { RemoveHandler(ref ea, value); }
        }
        
        /// <remarks/>
        public event PriceLineCompletedEventHandler PriceLineCompleted {
            add { CombineHandler(ref eb, value); }
            remove { RemoveHandler(ref eb, value); }
        }
        
        /// <remarks/>
        public event TimeLineCompletedEventHandler TimeLineCompleted {
            add { CombineHandler(ref ec, value); }
            remove { RemoveHandler(ref ec, value); }
        }
        
        /// <remarks/>
        public event QualityLineCompletedEventHandler QualityLineCompleted {
            add { CombineHandler(ref ed, value); }
            remove { RemoveHandler(ref ed, value); }
        }
        
        /// <remarks/>
        public event UserBindMacCompletedEventHandler UserBindMacCompleted {
            add { CombineHandler(ref ee, value); }
            remove { RemoveHandler(ref ee, value); }
        }
        
        /// <remarks/>
        public event ProductPriceSourceCompletedEventHandler ProductPriceSourceCompleted {
            add { CombineHandler(ref ef, value); }
            remove { RemoveHandler(ref ef, value); }
        }
        
        /// <remarks/>
        public event PublicPayProducePriceCompletedEventHandler PublicPayProducePriceCompleted {
            add { CombineHandler(ref eg, value); }
            remove { RemoveHandler(ref eg, value); }
        }
        
        /// <remarks/>
        public event PublicRechargeCompletedEventHandler PublicRechargeCompleted {
            add { CombineHandler(ref eh, value); }
            remove { RemoveHandler(ref eh, value); }
        }

        /// <remarks/>
        public event PublicPayOrdersCompletedEventHandler PublicPayOrdersCompleted {
            // Every accessor pair must name the same field in add and remove; a mismatch would
            // leave handlers that can never be unsubscribed.
            add { CombineHandler(ref ei, value); }
            remove { RemoveHandler(ref ei, value); }
        }
    }
}
