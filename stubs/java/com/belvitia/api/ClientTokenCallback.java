// Stand-in for the library's com.belvitia.api.ClientTokenCallback, written from the binding's calls.
package com.belvitia.api;

public interface ClientTokenCallback {
	void onSuccess (String clientToken);

	void onFailure (Exception error);
}
