namespace StockExchange {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StockServiceSoap", Namespace="http://stock.example/stock/")]
    public class StockService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetMainPageStatTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHeadSharesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSharesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexIndexesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStockQuotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllStockQuotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStockNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexIndexDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexSharesDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexPifDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexGcbIndexesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexGcbOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexGcbIndexDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexMainGcbGraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexIndexDetailGcbGraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexGcbDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexMunBondsIndexesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexMunBondsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexMunIndexDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexCorpBondsIndexesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexCorpBondsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexCorpBondDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMicexPifsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsIndexesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsStockQuotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsStockNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsIndexDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsSharesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRtsSharesDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIssuerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyCardInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanySharesOperationCompleted;
        
        private GetMainPageStatTableCompletedEventHandler GetMainPageStatTableCompletedEvent;
        
        private GetHeadSharesListCompletedEventHandler GetHeadSharesListCompletedEvent;
        
        private GetSharesListCompletedEventHandler GetSharesListCompletedEvent;
        
        private GetMicexIndexesCompletedEventHandler GetMicexIndexesCompletedEvent;
        
        private GetStockQuotesCompletedEventHandler GetStockQuotesCompletedEvent;
        
        private GetAllStockQuotesCompletedEventHandler GetAllStockQuotesCompletedEvent;
        
        private GetStockNameCompletedEventHandler GetStockNameCompletedEvent;
        
        private GetMicexIndexDetailCompletedEventHandler GetMicexIndexDetailCompletedEvent;
        
        private GetMicexSharesDetailCompletedEventHandler GetMicexSharesDetailCompletedEvent;
        
        private GetMicexPifDetailCompletedEventHandler GetMicexPifDetailCompletedEvent;
        
        private GetMicexGcbIndexesCompletedEventHandler GetMicexGcbIndexesCompletedEvent;
        
        private GetMicexGcbCompletedEventHandler GetMicexGcbCompletedEvent;
        
        private GetMicexGcbIndexDetailCompletedEventHandler GetMicexGcbIndexDetailCompletedEvent;
        
        private GetMicexMainGcbGraphCompletedEventHandler GetMicexMainGcbGraphCompletedEvent;
        
        private GetMicexIndexDetailGcbGraphCompletedEventHandler GetMicexIndexDetailGcbGraphCompletedEvent;
        
        private GetMicexGcbDetailCompletedEventHandler GetMicexGcbDetailCompletedEvent;
        
        private GetMicexMunBondsIndexesCompletedEventHandler GetMicexMunBondsIndexesCompletedEvent;
        
        private GetMicexMunBondsCompletedEventHandler GetMicexMunBondsCompletedEvent;
        
        private GetMicexMunIndexDetailsCompletedEventHandler GetMicexMunIndexDetailsCompletedEvent;
        
        private GetMicexCorpBondsIndexesCompletedEventHandler GetMicexCorpBondsIndexesCompletedEvent;
        
        private GetMicexCorpBondsCompletedEventHandler GetMicexCorpBondsCompletedEvent;
        
        private GetMicexCorpBondDetailCompletedEventHandler GetMicexCorpBondDetailCompletedEvent;
        
        private GetMicexPifsCompletedEventHandler GetMicexPifsCompletedEvent;
        
        private GetRtsIndexesCompletedEventHandler GetRtsIndexesCompletedEvent;
        
        private GetRtsStockQuotesCompletedEventHandler GetRtsStockQuotesCompletedEvent;
        
        private GetRtsStockNameCompletedEventHandler GetRtsStockNameCompletedEvent;
        
        private GetRtsIndexDetailsCompletedEventHandler GetRtsIndexDetailsCompletedEvent;
        
        private GetRtsSharesListCompletedEventHandler GetRtsSharesListCompletedEvent;
        
        private GetRtsSharesDetailsCompletedEventHandler GetRtsSharesDetailsCompletedEvent;
        
        private GetIssuerListCompletedEventHandler GetIssuerListCompletedEvent;
        
        private GetCompanyCardInfoCompletedEventHandler GetCompanyCardInfoCompletedEvent;

        private GetCompanySharesCompletedEventHandler GetCompanySharesCompletedEvent;
        
        public StockService() {
            this.Url = global::StockExchange.Properties.Settings.Default.StockExchange_StockService;
        }
        
        /// <remarks/>
        public event GetMainPageStatTableCompletedEventHandler GetMainPageStatTableCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMainPageStatTableCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMainPageStatTableCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetHeadSharesListCompletedEventHandler GetHeadSharesListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetHeadSharesListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetHeadSharesListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetSharesListCompletedEventHandler GetSharesListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetSharesListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetSharesListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexIndexesCompletedEventHandler GetMicexIndexesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexIndexesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexIndexesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetStockQuotesCompletedEventHandler GetStockQuotesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetStockQuotesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetStockQuotesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetAllStockQuotesCompletedEventHandler GetAllStockQuotesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllStockQuotesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllStockQuotesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetStockNameCompletedEventHandler GetStockNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetStockNameCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetStockNameCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexIndexDetailCompletedEventHandler GetMicexIndexDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexIndexDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexIndexDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexSharesDetailCompletedEventHandler GetMicexSharesDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexSharesDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexSharesDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexPifDetailCompletedEventHandler GetMicexPifDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexPifDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexPifDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexGcbIndexesCompletedEventHandler GetMicexGcbIndexesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexGcbIndexesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexGcbIndexesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexGcbCompletedEventHandler GetMicexGcbCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexGcbCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexGcbCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexGcbIndexDetailCompletedEventHandler GetMicexGcbIndexDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexGcbIndexDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexGcbIndexDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexMainGcbGraphCompletedEventHandler GetMicexMainGcbGraphCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexMainGcbGraphCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexMainGcbGraphCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexIndexDetailGcbGraphCompletedEventHandler GetMicexIndexDetailGcbGraphCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexIndexDetailGcbGraphCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexIndexDetailGcbGraphCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexGcbDetailCompletedEventHandler GetMicexGcbDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexGcbDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexGcbDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexMunBondsIndexesCompletedEventHandler GetMicexMunBondsIndexesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexMunBondsIndexesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexMunBondsIndexesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexMunBondsCompletedEventHandler GetMicexMunBondsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexMunBondsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexMunBondsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexMunIndexDetailsCompletedEventHandler GetMicexMunIndexDetailsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexMunIndexDetailsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexMunIndexDetailsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexCorpBondsIndexesCompletedEventHandler GetMicexCorpBondsIndexesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexCorpBondsIndexesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexCorpBondsIndexesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexCorpBondsCompletedEventHandler GetMicexCorpBondsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexCorpBondsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexCorpBondsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexCorpBondDetailCompletedEventHandler GetMicexCorpBondDetailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexCorpBondDetailCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexCorpBondDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMicexPifsCompletedEventHandler GetMicexPifsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMicexPifsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMicexPifsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsIndexesCompletedEventHandler GetRtsIndexesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsIndexesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsIndexesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsStockQuotesCompletedEventHandler GetRtsStockQuotesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsStockQuotesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsStockQuotesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsStockNameCompletedEventHandler GetRtsStockNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsStockNameCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsStockNameCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsIndexDetailsCompletedEventHandler GetRtsIndexDetailsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsIndexDetailsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsIndexDetailsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsSharesListCompletedEventHandler GetRtsSharesListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsSharesListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsSharesListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetRtsSharesDetailsCompletedEventHandler GetRtsSharesDetailsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetRtsSharesDetailsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetRtsSharesDetailsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetIssuerListCompletedEventHandler GetIssuerListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetIssuerListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetIssuerListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCompanyCardInfoCompletedEventHandler GetCompanyCardInfoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetCompanyCardInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetCompanyCardInfoCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCompanySharesCompletedEventHandler GetCompanySharesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetCompanySharesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetCompanySharesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMainPageStatTable", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMainPageStatTable(string par) {
            object[] results = this.Invoke("GetMainPageStatTable", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMainPageStatTable(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMainPageStatTable", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMainPageStatTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMainPageStatTableAsync(string par) {
            this.GetMainPageStatTableAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMainPageStatTableAsync(string par, object userState) {
            if ((this.GetMainPageStatTableOperationCompleted == null)) {
                this.GetMainPageStatTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMainPageStatTableOperationCompleted);
            }
            this.InvokeAsync("GetMainPageStatTable", new object[] {
                        par}, this.GetMainPageStatTableOperationCompleted, userState);
        }
        
        private void OnGetMainPageStatTableOperationCompleted(object arg) {
            if ((this.GetMainPageStatTableCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMainPageStatTableCompletedEvent(this, new GetMainPageStatTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetHeadSharesList", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetHeadSharesList(string par) {
            object[] results = this.Invoke("GetHeadSharesList", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetHeadSharesList(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHeadSharesList", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetHeadSharesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetHeadSharesListAsync(string par) {
            this.GetHeadSharesListAsync(par, null);
        }
        
        /// <remarks/>
        public void GetHeadSharesListAsync(string par, object userState) {
            if ((this.GetHeadSharesListOperationCompleted == null)) {
                this.GetHeadSharesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHeadSharesListOperationCompleted);
            }
            this.InvokeAsync("GetHeadSharesList", new object[] {
                        par}, this.GetHeadSharesListOperationCompleted, userState);
        }
        
        private void OnGetHeadSharesListOperationCompleted(object arg) {
            if ((this.GetHeadSharesListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHeadSharesListCompletedEvent(this, new GetHeadSharesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetSharesList", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSharesList(string par) {
            object[] results = this.Invoke("GetSharesList", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSharesList(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSharesList", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetSharesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSharesListAsync(string par) {
            this.GetSharesListAsync(par, null);
        }
        
        /// <remarks/>
        public void GetSharesListAsync(string par, object userState) {
            if ((this.GetSharesListOperationCompleted == null)) {
                this.GetSharesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSharesListOperationCompleted);
            }
            this.InvokeAsync("GetSharesList", new object[] {
                        par}, this.GetSharesListOperationCompleted, userState);
        }
        
        private void OnGetSharesListOperationCompleted(object arg) {
            if ((this.GetSharesListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSharesListCompletedEvent(this, new GetSharesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexIndexes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexIndexes(string par) {
            object[] results = this.Invoke("GetMicexIndexes", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexIndexes(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexIndexes", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexIndexes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexIndexesAsync(string par) {
            this.GetMicexIndexesAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexIndexesAsync(string par, object userState) {
            if ((this.GetMicexIndexesOperationCompleted == null)) {
                this.GetMicexIndexesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexIndexesOperationCompleted);
            }
            this.InvokeAsync("GetMicexIndexes", new object[] {
                        par}, this.GetMicexIndexesOperationCompleted, userState);
        }
        
        private void OnGetMicexIndexesOperationCompleted(object arg) {
            if ((this.GetMicexIndexesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexIndexesCompletedEvent(this, new GetMicexIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetStockQuotes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStockQuotes(string par, int id) {
            object[] results = this.Invoke("GetStockQuotes", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStockQuotes(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStockQuotes", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetStockQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStockQuotesAsync(string par, int id) {
            this.GetStockQuotesAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetStockQuotesAsync(string par, int id, object userState) {
            if ((this.GetStockQuotesOperationCompleted == null)) {
                this.GetStockQuotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStockQuotesOperationCompleted);
            }
            this.InvokeAsync("GetStockQuotes", new object[] {
                        par,
                        id}, this.GetStockQuotesOperationCompleted, userState);
        }
        
        private void OnGetStockQuotesOperationCompleted(object arg) {
            if ((this.GetStockQuotesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStockQuotesCompletedEvent(this, new GetStockQuotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetAllStockQuotes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAllStockQuotes(string par, string system, int id, System.DateTime lastDate) {
            object[] results = this.Invoke("GetAllStockQuotes", new object[] {
                        par,
                        system,
                        id,
                        lastDate});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllStockQuotes(string par, string system, int id, System.DateTime lastDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllStockQuotes", new object[] {
                        par,
                        system,
                        id,
                        lastDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetAllStockQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllStockQuotesAsync(string par, string system, int id, System.DateTime lastDate) {
            this.GetAllStockQuotesAsync(par, system, id, lastDate, null);
        }
        
        /// <remarks/>
        public void GetAllStockQuotesAsync(string par, string system, int id, System.DateTime lastDate, object userState) {
            if ((this.GetAllStockQuotesOperationCompleted == null)) {
                this.GetAllStockQuotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllStockQuotesOperationCompleted);
            }
            this.InvokeAsync("GetAllStockQuotes", new object[] {
                        par,
                        system,
                        id,
                        lastDate}, this.GetAllStockQuotesOperationCompleted, userState);
        }
        
        private void OnGetAllStockQuotesOperationCompleted(object arg) {
            if ((this.GetAllStockQuotesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllStockQuotesCompletedEvent(this, new GetAllStockQuotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetStockName", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStockName(string par, int id) {
            object[] results = this.Invoke("GetStockName", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStockName(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStockName", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetStockName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStockNameAsync(string par, int id) {
            this.GetStockNameAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetStockNameAsync(string par, int id, object userState) {
            if ((this.GetStockNameOperationCompleted == null)) {
                this.GetStockNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStockNameOperationCompleted);
            }
            this.InvokeAsync("GetStockName", new object[] {
                        par,
                        id}, this.GetStockNameOperationCompleted, userState);
        }
        
        private void OnGetStockNameOperationCompleted(object arg) {
            if ((this.GetStockNameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStockNameCompletedEvent(this, new GetStockNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexIndexDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexIndexDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexIndexDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexIndexDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexIndexDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexIndexDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexIndexDetailAsync(string par, int id) {
            this.GetMicexIndexDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexIndexDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexIndexDetailOperationCompleted == null)) {
                this.GetMicexIndexDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexIndexDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexIndexDetail", new object[] {
                        par,
                        id}, this.GetMicexIndexDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexIndexDetailOperationCompleted(object arg) {
            if ((this.GetMicexIndexDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexIndexDetailCompletedEvent(this, new GetMicexIndexDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexSharesDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexSharesDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexSharesDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexSharesDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexSharesDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexSharesDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexSharesDetailAsync(string par, int id) {
            this.GetMicexSharesDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexSharesDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexSharesDetailOperationCompleted == null)) {
                this.GetMicexSharesDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexSharesDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexSharesDetail", new object[] {
                        par,
                        id}, this.GetMicexSharesDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexSharesDetailOperationCompleted(object arg) {
            if ((this.GetMicexSharesDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexSharesDetailCompletedEvent(this, new GetMicexSharesDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexPifDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexPifDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexPifDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexPifDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexPifDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexPifDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexPifDetailAsync(string par, int id) {
            this.GetMicexPifDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexPifDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexPifDetailOperationCompleted == null)) {
                this.GetMicexPifDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexPifDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexPifDetail", new object[] {
                        par,
                        id}, this.GetMicexPifDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexPifDetailOperationCompleted(object arg) {
            if ((this.GetMicexPifDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexPifDetailCompletedEvent(this, new GetMicexPifDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexGcbIndexes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexGcbIndexes(string par) {
            object[] results = this.Invoke("GetMicexGcbIndexes", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexGcbIndexes(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexGcbIndexes", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexGcbIndexes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexGcbIndexesAsync(string par) {
            this.GetMicexGcbIndexesAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexGcbIndexesAsync(string par, object userState) {
            if ((this.GetMicexGcbIndexesOperationCompleted == null)) {
                this.GetMicexGcbIndexesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexGcbIndexesOperationCompleted);
            }
            this.InvokeAsync("GetMicexGcbIndexes", new object[] {
                        par}, this.GetMicexGcbIndexesOperationCompleted, userState);
        }
        
        private void OnGetMicexGcbIndexesOperationCompleted(object arg) {
            if ((this.GetMicexGcbIndexesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexGcbIndexesCompletedEvent(this, new GetMicexGcbIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexGcb", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexGcb(string par) {
            object[] results = this.Invoke("GetMicexGcb", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexGcb(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexGcb", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexGcb(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexGcbAsync(string par) {
            this.GetMicexGcbAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexGcbAsync(string par, object userState) {
            if ((this.GetMicexGcbOperationCompleted == null)) {
                this.GetMicexGcbOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexGcbOperationCompleted);
            }
            this.InvokeAsync("GetMicexGcb", new object[] {
                        par}, this.GetMicexGcbOperationCompleted, userState);
        }
        
        private void OnGetMicexGcbOperationCompleted(object arg) {
            if ((this.GetMicexGcbCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexGcbCompletedEvent(this, new GetMicexGcbCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexGcbIndexDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexGcbIndexDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexGcbIndexDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexGcbIndexDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexGcbIndexDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexGcbIndexDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexGcbIndexDetailAsync(string par, int id) {
            this.GetMicexGcbIndexDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexGcbIndexDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexGcbIndexDetailOperationCompleted == null)) {
                this.GetMicexGcbIndexDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexGcbIndexDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexGcbIndexDetail", new object[] {
                        par,
                        id}, this.GetMicexGcbIndexDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexGcbIndexDetailOperationCompleted(object arg) {
            if ((this.GetMicexGcbIndexDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexGcbIndexDetailCompletedEvent(this, new GetMicexGcbIndexDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexMainGcbGraph", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexMainGcbGraph(string par, int id) {
            object[] results = this.Invoke("GetMicexMainGcbGraph", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexMainGcbGraph(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexMainGcbGraph", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexMainGcbGraph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexMainGcbGraphAsync(string par, int id) {
            this.GetMicexMainGcbGraphAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexMainGcbGraphAsync(string par, int id, object userState) {
            if ((this.GetMicexMainGcbGraphOperationCompleted == null)) {
                this.GetMicexMainGcbGraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexMainGcbGraphOperationCompleted);
            }
            this.InvokeAsync("GetMicexMainGcbGraph", new object[] {
                        par,
                        id}, this.GetMicexMainGcbGraphOperationCompleted, userState);
        }
        
        private void OnGetMicexMainGcbGraphOperationCompleted(object arg) {
            if ((this.GetMicexMainGcbGraphCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexMainGcbGraphCompletedEvent(this, new GetMicexMainGcbGraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexIndexDetailGcbGraph", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexIndexDetailGcbGraph(string par, int id) {
            object[] results = this.Invoke("GetMicexIndexDetailGcbGraph", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexIndexDetailGcbGraph(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexIndexDetailGcbGraph", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexIndexDetailGcbGraph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexIndexDetailGcbGraphAsync(string par, int id) {
            this.GetMicexIndexDetailGcbGraphAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexIndexDetailGcbGraphAsync(string par, int id, object userState) {
            if ((this.GetMicexIndexDetailGcbGraphOperationCompleted == null)) {
                this.GetMicexIndexDetailGcbGraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexIndexDetailGcbGraphOperationCompleted);
            }
            this.InvokeAsync("GetMicexIndexDetailGcbGraph", new object[] {
                        par,
                        id}, this.GetMicexIndexDetailGcbGraphOperationCompleted, userState);
        }
        
        private void OnGetMicexIndexDetailGcbGraphOperationCompleted(object arg) {
            if ((this.GetMicexIndexDetailGcbGraphCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexIndexDetailGcbGraphCompletedEvent(this, new GetMicexIndexDetailGcbGraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexGcbDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexGcbDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexGcbDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexGcbDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexGcbDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexGcbDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexGcbDetailAsync(string par, int id) {
            this.GetMicexGcbDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexGcbDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexGcbDetailOperationCompleted == null)) {
                this.GetMicexGcbDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexGcbDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexGcbDetail", new object[] {
                        par,
                        id}, this.GetMicexGcbDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexGcbDetailOperationCompleted(object arg) {
            if ((this.GetMicexGcbDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexGcbDetailCompletedEvent(this, new GetMicexGcbDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexMunBondsIndexes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexMunBondsIndexes(string par) {
            object[] results = this.Invoke("GetMicexMunBondsIndexes", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexMunBondsIndexes(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexMunBondsIndexes", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexMunBondsIndexes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexMunBondsIndexesAsync(string par) {
            this.GetMicexMunBondsIndexesAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexMunBondsIndexesAsync(string par, object userState) {
            if ((this.GetMicexMunBondsIndexesOperationCompleted == null)) {
                this.GetMicexMunBondsIndexesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexMunBondsIndexesOperationCompleted);
            }
            this.InvokeAsync("GetMicexMunBondsIndexes", new object[] {
                        par}, this.GetMicexMunBondsIndexesOperationCompleted, userState);
        }
        
        private void OnGetMicexMunBondsIndexesOperationCompleted(object arg) {
            if ((this.GetMicexMunBondsIndexesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexMunBondsIndexesCompletedEvent(this, new GetMicexMunBondsIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexMunBonds", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexMunBonds(string par) {
            object[] results = this.Invoke("GetMicexMunBonds", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexMunBonds(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexMunBonds", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexMunBonds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexMunBondsAsync(string par) {
            this.GetMicexMunBondsAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexMunBondsAsync(string par, object userState) {
            if ((this.GetMicexMunBondsOperationCompleted == null)) {
                this.GetMicexMunBondsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexMunBondsOperationCompleted);
            }
            this.InvokeAsync("GetMicexMunBonds", new object[] {
                        par}, this.GetMicexMunBondsOperationCompleted, userState);
        }
        
        private void OnGetMicexMunBondsOperationCompleted(object arg) {
            if ((this.GetMicexMunBondsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexMunBondsCompletedEvent(this, new GetMicexMunBondsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexMunIndexDetails", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexMunIndexDetails(string par, int id) {
            object[] results = this.Invoke("GetMicexMunIndexDetails", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexMunIndexDetails(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexMunIndexDetails", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexMunIndexDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexMunIndexDetailsAsync(string par, int id) {
            this.GetMicexMunIndexDetailsAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexMunIndexDetailsAsync(string par, int id, object userState) {
            if ((this.GetMicexMunIndexDetailsOperationCompleted == null)) {
                this.GetMicexMunIndexDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexMunIndexDetailsOperationCompleted);
            }
            this.InvokeAsync("GetMicexMunIndexDetails", new object[] {
                        par,
                        id}, this.GetMicexMunIndexDetailsOperationCompleted, userState);
        }
        
        private void OnGetMicexMunIndexDetailsOperationCompleted(object arg) {
            if ((this.GetMicexMunIndexDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexMunIndexDetailsCompletedEvent(this, new GetMicexMunIndexDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexCorpBondsIndexes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexCorpBondsIndexes(string par) {
            object[] results = this.Invoke("GetMicexCorpBondsIndexes", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexCorpBondsIndexes(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexCorpBondsIndexes", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexCorpBondsIndexes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexCorpBondsIndexesAsync(string par) {
            this.GetMicexCorpBondsIndexesAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexCorpBondsIndexesAsync(string par, object userState) {
            if ((this.GetMicexCorpBondsIndexesOperationCompleted == null)) {
                this.GetMicexCorpBondsIndexesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexCorpBondsIndexesOperationCompleted);
            }
            this.InvokeAsync("GetMicexCorpBondsIndexes", new object[] {
                        par}, this.GetMicexCorpBondsIndexesOperationCompleted, userState);
        }
        
        private void OnGetMicexCorpBondsIndexesOperationCompleted(object arg) {
            if ((this.GetMicexCorpBondsIndexesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexCorpBondsIndexesCompletedEvent(this, new GetMicexCorpBondsIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexCorpBonds", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexCorpBonds(string par) {
            object[] results = this.Invoke("GetMicexCorpBonds", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexCorpBonds(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexCorpBonds", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexCorpBonds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexCorpBondsAsync(string par) {
            this.GetMicexCorpBondsAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexCorpBondsAsync(string par, object userState) {
            if ((this.GetMicexCorpBondsOperationCompleted == null)) {
                this.GetMicexCorpBondsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexCorpBondsOperationCompleted);
            }
            this.InvokeAsync("GetMicexCorpBonds", new object[] {
                        par}, this.GetMicexCorpBondsOperationCompleted, userState);
        }
        
        private void OnGetMicexCorpBondsOperationCompleted(object arg) {
            if ((this.GetMicexCorpBondsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexCorpBondsCompletedEvent(this, new GetMicexCorpBondsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexCorpBondDetail", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexCorpBondDetail(string par, int id) {
            object[] results = this.Invoke("GetMicexCorpBondDetail", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexCorpBondDetail(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexCorpBondDetail", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexCorpBondDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexCorpBondDetailAsync(string par, int id) {
            this.GetMicexCorpBondDetailAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetMicexCorpBondDetailAsync(string par, int id, object userState) {
            if ((this.GetMicexCorpBondDetailOperationCompleted == null)) {
                this.GetMicexCorpBondDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexCorpBondDetailOperationCompleted);
            }
            this.InvokeAsync("GetMicexCorpBondDetail", new object[] {
                        par,
                        id}, this.GetMicexCorpBondDetailOperationCompleted, userState);
        }
        
        private void OnGetMicexCorpBondDetailOperationCompleted(object arg) {
            if ((this.GetMicexCorpBondDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexCorpBondDetailCompletedEvent(this, new GetMicexCorpBondDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetMicexPifs", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMicexPifs(string par) {
            object[] results = this.Invoke("GetMicexPifs", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMicexPifs(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMicexPifs", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetMicexPifs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMicexPifsAsync(string par) {
            this.GetMicexPifsAsync(par, null);
        }
        
        /// <remarks/>
        public void GetMicexPifsAsync(string par, object userState) {
            if ((this.GetMicexPifsOperationCompleted == null)) {
                this.GetMicexPifsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMicexPifsOperationCompleted);
            }
            this.InvokeAsync("GetMicexPifs", new object[] {
                        par}, this.GetMicexPifsOperationCompleted, userState);
        }
        
        private void OnGetMicexPifsOperationCompleted(object arg) {
            if ((this.GetMicexPifsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMicexPifsCompletedEvent(this, new GetMicexPifsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsIndexes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsIndexes(string par) {
            object[] results = this.Invoke("GetRtsIndexes", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsIndexes(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsIndexes", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsIndexes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsIndexesAsync(string par) {
            this.GetRtsIndexesAsync(par, null);
        }
        
        /// <remarks/>
        public void GetRtsIndexesAsync(string par, object userState) {
            if ((this.GetRtsIndexesOperationCompleted == null)) {
                this.GetRtsIndexesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsIndexesOperationCompleted);
            }
            this.InvokeAsync("GetRtsIndexes", new object[] {
                        par}, this.GetRtsIndexesOperationCompleted, userState);
        }
        
        private void OnGetRtsIndexesOperationCompleted(object arg) {
            if ((this.GetRtsIndexesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsIndexesCompletedEvent(this, new GetRtsIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsStockQuotes", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsStockQuotes(string par, string type, int id) {
            object[] results = this.Invoke("GetRtsStockQuotes", new object[] {
                        par,
                        type,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsStockQuotes(string par, string type, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsStockQuotes", new object[] {
                        par,
                        type,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsStockQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsStockQuotesAsync(string par, string type, int id) {
            this.GetRtsStockQuotesAsync(par, type, id, null);
        }
        
        /// <remarks/>
        public void GetRtsStockQuotesAsync(string par, string type, int id, object userState) {
            if ((this.GetRtsStockQuotesOperationCompleted == null)) {
                this.GetRtsStockQuotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsStockQuotesOperationCompleted);
            }
            this.InvokeAsync("GetRtsStockQuotes", new object[] {
                        par,
                        type,
                        id}, this.GetRtsStockQuotesOperationCompleted, userState);
        }
        
        private void OnGetRtsStockQuotesOperationCompleted(object arg) {
            if ((this.GetRtsStockQuotesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsStockQuotesCompletedEvent(this, new GetRtsStockQuotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsStockName", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsStockName(string par, int id) {
            object[] results = this.Invoke("GetRtsStockName", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsStockName(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsStockName", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsStockName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsStockNameAsync(string par, int id) {
            this.GetRtsStockNameAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetRtsStockNameAsync(string par, int id, object userState) {
            if ((this.GetRtsStockNameOperationCompleted == null)) {
                this.GetRtsStockNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsStockNameOperationCompleted);
            }
            this.InvokeAsync("GetRtsStockName", new object[] {
                        par,
                        id}, this.GetRtsStockNameOperationCompleted, userState);
        }
        
        private void OnGetRtsStockNameOperationCompleted(object arg) {
            if ((this.GetRtsStockNameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsStockNameCompletedEvent(this, new GetRtsStockNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsIndexDetails", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsIndexDetails(string par, string type, int id) {
            object[] results = this.Invoke("GetRtsIndexDetails", new object[] {
                        par,
                        type,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsIndexDetails(string par, string type, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsIndexDetails", new object[] {
                        par,
                        type,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsIndexDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsIndexDetailsAsync(string par, string type, int id) {
            this.GetRtsIndexDetailsAsync(par, type, id, null);
        }
        
        /// <remarks/>
        public void GetRtsIndexDetailsAsync(string par, string type, int id, object userState) {
            if ((this.GetRtsIndexDetailsOperationCompleted == null)) {
                this.GetRtsIndexDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsIndexDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRtsIndexDetails", new object[] {
                        par,
                        type,
                        id}, this.GetRtsIndexDetailsOperationCompleted, userState);
        }
        
        private void OnGetRtsIndexDetailsOperationCompleted(object arg) {
            if ((this.GetRtsIndexDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsIndexDetailsCompletedEvent(this, new GetRtsIndexDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsSharesList", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsSharesList(string par, string type) {
            object[] results = this.Invoke("GetRtsSharesList", new object[] {
                        par,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsSharesList(string par, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsSharesList", new object[] {
                        par,
                        type}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsSharesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsSharesListAsync(string par, string type) {
            this.GetRtsSharesListAsync(par, type, null);
        }
        
        /// <remarks/>
        public void GetRtsSharesListAsync(string par, string type, object userState) {
            if ((this.GetRtsSharesListOperationCompleted == null)) {
                this.GetRtsSharesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsSharesListOperationCompleted);
            }
            this.InvokeAsync("GetRtsSharesList", new object[] {
                        par,
                        type}, this.GetRtsSharesListOperationCompleted, userState);
        }
        
        private void OnGetRtsSharesListOperationCompleted(object arg) {
            if ((this.GetRtsSharesListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsSharesListCompletedEvent(this, new GetRtsSharesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetRtsSharesDetails", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRtsSharesDetails(string par, string type, int id) {
            object[] results = this.Invoke("GetRtsSharesDetails", new object[] {
                        par,
                        type,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRtsSharesDetails(string par, string type, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRtsSharesDetails", new object[] {
                        par,
                        type,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetRtsSharesDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRtsSharesDetailsAsync(string par, string type, int id) {
            this.GetRtsSharesDetailsAsync(par, type, id, null);
        }
        
        /// <remarks/>
        public void GetRtsSharesDetailsAsync(string par, string type, int id, object userState) {
            if ((this.GetRtsSharesDetailsOperationCompleted == null)) {
                this.GetRtsSharesDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRtsSharesDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRtsSharesDetails", new object[] {
                        par,
                        type,
                        id}, this.GetRtsSharesDetailsOperationCompleted, userState);
        }
        
        private void OnGetRtsSharesDetailsOperationCompleted(object arg) {
            if ((this.GetRtsSharesDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRtsSharesDetailsCompletedEvent(this, new GetRtsSharesDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetIssuerList", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetIssuerList(string par) {
            object[] results = this.Invoke("GetIssuerList", new object[] {
                        par});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIssuerList(string par, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIssuerList", new object[] {
                        par}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetIssuerList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetIssuerListAsync(string par) {
            this.GetIssuerListAsync(par, null);
        }
        
        /// <remarks/>
        public void GetIssuerListAsync(string par, object userState) {
            if ((this.GetIssuerListOperationCompleted == null)) {
                this.GetIssuerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIssuerListOperationCompleted);
            }
            this.InvokeAsync("GetIssuerList", new object[] {
                        par}, this.GetIssuerListOperationCompleted, userState);
        }
        
        private void OnGetIssuerListOperationCompleted(object arg) {
            if ((this.GetIssuerListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIssuerListCompletedEvent(this, new GetIssuerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetCompanyCardInfo", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCompanyCardInfo(string par, int id) {
            object[] results = this.Invoke("GetCompanyCardInfo", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyCardInfo(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyCardInfo", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetCompanyCardInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyCardInfoAsync(string par, int id) {
            this.GetCompanyCardInfoAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetCompanyCardInfoAsync(string par, int id, object userState) {
            if ((this.GetCompanyCardInfoOperationCompleted == null)) {
                this.GetCompanyCardInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyCardInfoOperationCompleted);
            }
            this.InvokeAsync("GetCompanyCardInfo", new object[] {
                        par,
                        id}, this.GetCompanyCardInfoOperationCompleted, userState);
        }
        
        private void OnGetCompanyCardInfoOperationCompleted(object arg) {
            if ((this.GetCompanyCardInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyCardInfoCompletedEvent(this, new GetCompanyCardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock.example/stock/GetCompanyShares", RequestNamespace="http://stock.example/stock/", ResponseNamespace="http://stock.example/stock/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCompanyShares(string par, int id) {
            object[] results = this.Invoke("GetCompanyShares", new object[] {
                        par,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyShares(string par, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyShares", new object[] {
                        par,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetCompanyShares(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanySharesAsync(string par, int id) {
            this.GetCompanySharesAsync(par, id, null);
        }
        
        /// <remarks/>
        public void GetCompanySharesAsync(string par, int id, object userState) {
            if ((this.GetCompanySharesOperationCompleted == null)) {
                this.GetCompanySharesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanySharesOperationCompleted);
            }
            this.InvokeAsync("GetCompanyShares", new object[] {
                        par,
                        id}, this.GetCompanySharesOperationCompleted, userState);
        }
        
        private void OnGetCompanySharesOperationCompleted(object arg) {
            if ((this.GetCompanySharesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanySharesCompletedEvent(this, new GetCompanySharesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMainPageStatTableCompletedEventHandler(object sender, GetMainPageStatTableCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMainPageStatTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMainPageStatTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetHeadSharesListCompletedEventHandler(object sender, GetHeadSharesListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetHeadSharesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHeadSharesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetSharesListCompletedEventHandler(object sender, GetSharesListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSharesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSharesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexIndexesCompletedEventHandler(object sender, GetMicexIndexesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetStockQuotesCompletedEventHandler(object sender, GetStockQuotesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStockQuotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStockQuotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetAllStockQuotesCompletedEventHandler(object sender, GetAllStockQuotesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllStockQuotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllStockQuotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetStockNameCompletedEventHandler(object sender, GetStockNameCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStockNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStockNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexIndexDetailCompletedEventHandler(object sender, GetMicexIndexDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexIndexDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexIndexDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexSharesDetailCompletedEventHandler(object sender, GetMicexSharesDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexSharesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexSharesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexPifDetailCompletedEventHandler(object sender, GetMicexPifDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexPifDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexPifDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexGcbIndexesCompletedEventHandler(object sender, GetMicexGcbIndexesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexGcbIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexGcbIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexGcbCompletedEventHandler(object sender, GetMicexGcbCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexGcbCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexGcbCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexGcbIndexDetailCompletedEventHandler(object sender, GetMicexGcbIndexDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexGcbIndexDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexGcbIndexDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexMainGcbGraphCompletedEventHandler(object sender, GetMicexMainGcbGraphCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexMainGcbGraphCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexMainGcbGraphCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexIndexDetailGcbGraphCompletedEventHandler(object sender, GetMicexIndexDetailGcbGraphCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexIndexDetailGcbGraphCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexIndexDetailGcbGraphCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexGcbDetailCompletedEventHandler(object sender, GetMicexGcbDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexGcbDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexGcbDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexMunBondsIndexesCompletedEventHandler(object sender, GetMicexMunBondsIndexesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexMunBondsIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexMunBondsIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexMunBondsCompletedEventHandler(object sender, GetMicexMunBondsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexMunBondsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexMunBondsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexMunIndexDetailsCompletedEventHandler(object sender, GetMicexMunIndexDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexMunIndexDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexMunIndexDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexCorpBondsIndexesCompletedEventHandler(object sender, GetMicexCorpBondsIndexesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexCorpBondsIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexCorpBondsIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexCorpBondsCompletedEventHandler(object sender, GetMicexCorpBondsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexCorpBondsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexCorpBondsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexCorpBondDetailCompletedEventHandler(object sender, GetMicexCorpBondDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexCorpBondDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexCorpBondDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetMicexPifsCompletedEventHandler(object sender, GetMicexPifsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMicexPifsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMicexPifsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsIndexesCompletedEventHandler(object sender, GetRtsIndexesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsStockQuotesCompletedEventHandler(object sender, GetRtsStockQuotesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsStockQuotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsStockQuotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsStockNameCompletedEventHandler(object sender, GetRtsStockNameCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsStockNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsStockNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsIndexDetailsCompletedEventHandler(object sender, GetRtsIndexDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsIndexDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsIndexDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsSharesListCompletedEventHandler(object sender, GetRtsSharesListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsSharesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsSharesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetRtsSharesDetailsCompletedEventHandler(object sender, GetRtsSharesDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRtsSharesDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRtsSharesDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetIssuerListCompletedEventHandler(object sender, GetIssuerListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIssuerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIssuerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCompanyCardInfoCompletedEventHandler(object sender, GetCompanyCardInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompanyCardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCompanyCardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCompanySharesCompletedEventHandler(object sender, GetCompanySharesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompanySharesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCompanySharesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
