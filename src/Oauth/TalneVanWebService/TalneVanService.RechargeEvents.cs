/*
 * Declares the subscription events of a SOAP client proxy built on SoapHttpClientProtocol, one
 * event per reply the client reports to its callers. Each event gets explicit add and remove
 * accessors instead of a compiler-generated field. Those accessors pass the subscriber and a ref
 * to the event's own backing delegate field to the CombineHandler and RemoveHandler helpers of
 * this partial class. Subscription logic therefore lives in one place. Every event keeps a
 * separate field, so its subscriber list is independent of all the others.
 */
namespace Oauth.TalneVanWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event showjiApiTestCompletedEventHandler showjiApiTestCompleted {
            // The field is passed by ref because delegates are immutable: combining produces a new
            // delegate instance, and only a ref lets the helper store it back into the field.
            // Passed by value, the helper would update a copy and the subscription would be
            // silently lost.
            add { CombineHandler(ref showjiApiTestCompletedHandlers, value); }
            // Removal must name the same field as the matching add, or the handler is looked for
            // in another event's list and stays subscribed.
            remove { RemoveHandler(ref showjiApiTestCompletedHandlers, value); }
        }

        /// <remarks/>
        public event CallParsCompletedEventHandler CallParsCompleted {
            // Backing fields follow the event name in lower camel case plus "Handlers", so a new
            // event copied from this pattern needs its own field named the same way.
            add { CombineHandler(ref callParsCompletedHandlers, value); }
            remove { RemoveHandler(ref callParsCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event AppendCallOrderCompletedEventHandler AppendCallOrderCompleted {
            // Giving two events one shared field would merge their subscriber lists, so this field
            // must stay exclusive to AppendCallOrderCompleted.
            add { CombineHandler(ref appendCallOrderCompletedHandlers, value); }
            remove { RemoveHandler(ref appendCallOrderCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event CallParsLineCompletedEventHandler CallParsLineCompleted {
            add { CombineHandler(ref callParsLineCompletedHandlers, value); }
            remove { RemoveHandler(ref callParsLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event CallOtherParsLineCompletedEventHandler CallOtherParsLineCompleted {
            add { CombineHandler(ref callOtherParsLineCompletedHandlers, value); }
            remove { RemoveHandler(ref callOtherParsLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event LLCallOtherParsLineCompletedEventHandler LLCallOtherParsLineCompleted {
            // The naming rule lowers only the first letter, so LLCallOtherParsLineCompleted maps
            // to lLCallOtherParsLineCompletedHandlers, not llCallOtherParsLineCompletedHandlers.
            add { CombineHandler(ref lLCallOtherParsLineCompletedHandlers, value); }
            remove { RemoveHandler(ref lLCallOtherParsLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event VerPayPwdCompletedEventHandler VerPayPwdCompleted {
            add { CombineHandler(ref verPayPwdCompletedHandlers, value); }
            remove { RemoveHandler(ref verPayPwdCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event CallsRechargeCompletedEventHandler CallsRechargeCompleted {
            add { CombineHandler(ref callsRechargeCompletedHandlers, value); }
            remove { RemoveHandler(ref callsRechargeCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event LLCallsRechargeCompletedEventHandler LLCallsRechargeCompleted {
            // Same first-letter rule as above: LLCallsRechargeCompleted uses
            // lLCallsRechargeCompletedHandlers, kept apart from callsRechargeCompletedHandlers
            // used by CallsRechargeCompleted.
            add { CombineHandler(ref lLCallsRechargeCompletedHandlers, value); }
            remove { RemoveHandler(ref lLCallsRechargeCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event OffLine_CallsRechargeCompletedEventHandler OffLine_CallsRechargeCompleted {
            // The underscore in the event name carries into the field name, giving
            // offLine_CallsRechargeCompletedHandlers.
            add { CombineHandler(ref offLine_CallsRechargeCompletedHandlers, value); }
            remove { RemoveHandler(ref offLine_CallsRechargeCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event UserConfigCompletedEventHandler UserConfigCompleted {
            add { CombineHandler(ref userConfigCompletedHandlers, value); }
            remove { RemoveHandler(ref userConfigCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event UpdateUserConfigCompletedEventHandler UpdateUserConfigCompleted {
            // UpdateUserConfigCompleted keeps a list separate from UserConfigCompleted even though
            // the names overlap, so subscribing to one never subscribes to the other.
            add { CombineHandler(ref updateUserConfigCompletedHandlers, value); }
            remove { RemoveHandler(ref updateUserConfigCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event PlantBlanceCompletedEventHandler PlantBlanceCompleted {
            // The field name repeats the event's spelling exactly (PlantBlance), so renaming
            // either one alone breaks the pairing.
            add { CombineHandler(ref plantBlanceCompletedHandlers, value); }
            remove { RemoveHandler(ref plantBlanceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event CheckOrderCompletedEventHandler CheckOrderCompleted {
            add { CombineHandler(ref checkOrderCompletedHandlers, value); }
            remove { RemoveHandler(ref checkOrderCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event OrgProductDataCompletedEventHandler OrgProductDataCompleted {
            add { CombineHandler(ref orgProductDataCompletedHandlers, value); }
            remove { RemoveHandler(ref orgProductDataCompletedHandlers, value); }
        }

        /// <remarks/>
        public event GameSourceCompletedEventHandler GameSourceCompleted {
            add { CombineHandler(ref gameSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref gameSourceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event GameNameSourceCompletedEventHandler GameNameSourceCompleted {
            add { CombineHandler(ref gameNameSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref gameNameSourceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event GameNameSourceByIdCompletedEventHandler GameNameSourceByIdCompleted {
            // GameNameSourceByIdCompleted has its own field apart from GameNameSourceCompleted, so
            // the two are subscribed and unsubscribed independently.
            add { CombineHandler(ref gameNameSourceByIdCompletedHandlers, value); }
            remove { RemoveHandler(ref gameNameSourceByIdCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event ServerTimeCompletedEventHandler ServerTimeCompleted {
            add { CombineHandler(ref serverTimeCompletedHandlers, value); }
            remove { RemoveHandler(ref serverTimeCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event ProductDataCompletedEventHandler ProductDataCompleted {
            add { CombineHandler(ref productDataCompletedHandlers, value); }
            remove { RemoveHandler(ref productDataCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event PriceLineCompletedEventHandler PriceLineCompleted {
            // PriceLine, TimeLine and QualityLine each hold a distinct field, so a handler added
            // to one of them is never removed through another.
            add { CombineHandler(ref priceLineCompletedHandlers, value); }
            remove { RemoveHandler(ref priceLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event TimeLineCompletedEventHandler TimeLineCompleted {
            add { CombineHandler(ref timeLineCompletedHandlers, value); }
            remove { RemoveHandler(ref timeLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event QualityLineCompletedEventHandler QualityLineCompleted {
            add { CombineHandler(ref qualityLineCompletedHandlers, value); }
            remove { RemoveHandler(ref qualityLineCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event UserBindMacCompletedEventHandler UserBindMacCompleted {
            add { CombineHandler(ref userBindMacCompletedHandlers, value); }
            remove { RemoveHandler(ref userBindMacCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event ProductPriceSourceCompletedEventHandler ProductPriceSourceCompleted {
            add { CombineHandler(ref productPriceSourceCompletedHandlers, value); }
            remove { RemoveHandler(ref productPriceSourceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event PublicPayProducePriceCompletedEventHandler PublicPayProducePriceCompleted {
            // The field copies the event's word order (PublicPayProducePrice) and is unrelated to
            // productPriceSourceCompletedHandlers.
            add { CombineHandler(ref publicPayProducePriceCompletedHandlers, value); }
            remove { RemoveHandler(ref publicPayProducePriceCompletedHandlers, value); }
        }
        
        /// <remarks/>
        public event PublicRechargeCompletedEventHandler PublicRechargeCompleted {
            add { CombineHandler(ref publicRechargeCompletedHandlers, value); }
            remove { RemoveHandler(ref publicRechargeCompletedHandlers, value); }
        }

        /// <remarks/>
        public event PublicPayOrdersCompletedEventHandler PublicPayOrdersCompleted {
            // The same add and remove pairing applies to the last event, so any event added after
            // it should follow this pattern with its own field.
            add { CombineHandler(ref publicPayOrdersCompletedHandlers, value); }
            remove { RemoveHandler(ref publicPayOrdersCompletedHandlers, value); }
        }
    }
}
