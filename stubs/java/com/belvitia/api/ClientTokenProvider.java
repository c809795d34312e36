// Stand-in for the library's com.belvitia.api.ClientTokenProvider, written from the binding's calls.
package com.belvitia.api;

public interface ClientTokenProvider {
	void getClientToken (ClientTokenCallback callback);
}
